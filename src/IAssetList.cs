using System.Collections.Generic;
using Welririx.Core.ConfigurationNew.Derived.AssetManagement;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of AssetList: a list of asset types kept in the AssetManagement configuration.</summary>
    public interface IAssetList
    {
        string ListId { get; set; }
        AssetListType ListType { get; set; }
        AssetTypeListConfigElement ListConfiguration { get; }
    }
}
