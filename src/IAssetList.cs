using System.Collections.Generic;
using Welririx.Core.ConfigurationNew.Derived.AssetManagement;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of AssetList: a list of asset types kept in the AssetManagement configuration.</summary>
    public interface IAssetList
    {
        string ListId { get; set; }
        bool IsLoaded { get; }
        AssetListType ListType { get; set; }
        AssetTypeListConfigElement ListConfiguration { get; }
        List<int> AdditionalTypeIds { get; }
        IAssetTypeCollection CreateAssetTypeList();
        void AddTypeToList(IAssetType type);
        void RemoveTypeFromList(IAssetType type);
        void AddPropertyKeyToList(string key);
        void RemovePropertyKeyFromList(string key);
        void RemoveList(string listId);
        void Save();
    }
}
