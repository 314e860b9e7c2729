using Welririx.Core;

namespace Welririx.AssetManagement
{
    /// <summary>
    /// The monikers of the components that belong to an asset type, by its type code (COMPTYPE): the type-specific
    /// detail asset, its inspection, inspection type, inspection-type index and index history. They are the asset
    /// type's configured monikers (AssetType, from the AssetManagement configuration).
    /// </summary>
    public static class BaseClassUtil
    {
        /// <summary>The moniker of the type-specific (detail) asset component of the type; null for an unknown type.</summary>
        public static string GetAssetMonikerFromTypeCode(int assetType)
        {
            IAssetType type = LoadAssetType(assetType);
            return type == null ? null : type.ComponentMoniker;
        }

        /// <summary>The moniker of the inspection component of the type, for an inspection source (service...); null for none.</summary>
        public static string GetAssetInspectionTableMoniker(int assetType, string source)
        {
            IAssetType type = LoadAssetType(assetType);
            return type == null ? null : type.InspectionComponentMoniker;
        }

        /// <summary>The moniker of the inspection-type component of the type, for an inspection source; null for none.</summary>
        public static string GetAssetInspectionTypeTableMoniker(int assetType, string source)
        {
            IAssetType type = LoadAssetType(assetType);
            return type == null ? null : type.InspectionTypeComponentMoniker;
        }

        /// <summary>The moniker of the inspection-type index component of the type, for an inspection source.</summary>
        public static string GetInspectionTypeIndexMoniker(int assetType, string source)
        {
            IAssetType type = LoadAssetType(assetType);
            return type == null ? "" : type.InspectionTypeIndexComponentMoniker ?? "";
        }

        /// <summary>The moniker of the index-history component of the type.</summary>
        public static string GetIndexHistoryTableMoniker(int assetType)
        {
            IAssetType type = LoadAssetType(assetType);
            return type == null ? "" : type.IndexHistoryComponentMoniker ?? "";
        }

        /// <summary>The asset type of the code, loaded; null where there is none.</summary>
        private static IAssetType LoadAssetType(int assetType)
        {
            IAssetType type = ServerApplication.NewComponent<IAssetType>();
            if (type == null) return null;
            type.AssetType = assetType;
            Result result = type.LoadByKey();
            return result.IsSuccess && !result.IsNoDataFound ? type : null;
        }
    }
}
