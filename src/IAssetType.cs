using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.ConfigurationNew.Derived.AssetManagement;

namespace Welririx.AssetManagement
{
    /// <summary>The component interface under the generated IAssetTypeBase (declared in AssetTypeBase.cs).</summary>
    public partial interface IAssetTypeBase : IComponent
    {
    }

    /// <summary>The interface of AssetType: an asset type (COMPTYPE) and its configuration.</summary>
    public interface IAssetType : IAssetTypeBase
    {
        AssetManagementConfig Configuration { get; }
        AssetTypeConfigElement AssetTypeConfiguration { get; }
        string AssetTypeLicense { get; set; }
        FamilyConfigElement Family { get; }
        string ShortDisplayName { get; set; }
        string FullDisplayName { get; set; }
        string CreateAssetMoniker { get; set; }
        string LookupAssetMoniker { get; set; }
        string InspectionTypeAppletMoniker { get; set; }
        string ComponentMoniker { get; set; }
        string InspectionComponentMoniker { get; set; }
        string InspectionTypeIndexComponentMoniker { get; set; }
        string InspectionTypeComponentMoniker { get; set; }
        string InspectionCreateAppletMoniker { get; set; }
        string InspectionLookupAppletMoniker { get; set; }
        string IndexHistoryComponentMoniker { get; set; }
        string ManagementTypeAccessGroupName { get; }

        bool HasPurchasedLicenseFamily();
        bool HasAccess();
        void AddChild(IAssetType type);
        void SetConfiguration(AssetManagementConfig config);
        bool IsSystemType();
        List<string> GetWorkOrderAccessPath(AssetTypeAccessType accessType);
        bool IsInstallable();
        bool DoesSupportUsage();
        Result CheckConfigFileForAssetType();
    }

    /// <summary>The interface of the generated collection of asset types.</summary>
    public interface IAssetTypeCollectionBase : IComponentCollection
    {
    }

    /// <summary>The interface of AssetTypeCollection.</summary>
    public interface IAssetTypeCollection : IAssetTypeCollectionBase
    {
        IEnumerable<IAssetType> PurchasedAssetTypes { get; }
        IAssetTypeCollection GetPurchasedAssetTypesCollection();
    }

    /// <summary>The interface of the generated AssetTypeAttributeBase: an attribute given to an asset type.</summary>
    public interface IAssetTypeAttributeBase : IComponent
    {
        IAssetType AssetType { get; set; }
        IAttribute Attribute { get; set; }
    }

    /// <summary>The interface of AssetTypeAttribute.</summary>
    public interface IAssetTypeAttribute : IAssetTypeAttributeBase
    {
    }

    /// <summary>The interface of the generated collection of asset-type attributes.</summary>
    public interface IAssetTypeAttributeCollectionBase : IComponentCollection
    {
        int AssetType { get; set; }
        int Attribute { get; set; }
    }

    /// <summary>The interface of AssetTypeAttributeCollection.</summary>
    public interface IAssetTypeAttributeCollection : IAssetTypeAttributeCollectionBase
    {
    }

    /// <summary>The interface of the generated AttributeBase: an attribute type offered to a class of asset types.</summary>
    public interface IAttributeBase : IComponent
    {
        AssetTypeClass AssetTypeClass { get; set; }
        int AttributeKey { get; set; }
        IAttributeType AttributeType { get; set; }
    }

    /// <summary>The interface of Attribute.</summary>
    public interface IAttribute : IAttributeBase
    {
    }

    /// <summary>The interface of the generated collection of attributes.</summary>
    public interface IAttributeCollectionBase : IComponentCollection
    {
    }

    /// <summary>The interface of AttributeCollection.</summary>
    public interface IAttributeCollection : IAttributeCollectionBase
    {
    }

    /// <summary>The interface of the code component AttributeType.</summary>
    public interface IAttributeTypeBase : IComponentCode
    {
    }

    /// <summary>The interface of AttributeType.</summary>
    public interface IAttributeType : IAttributeTypeBase
    {
    }

    /// <summary>The interface of the collection of attribute type codes.</summary>
    public interface IAttributeTypeCollectionBase : IComponentCodeCollection
    {
    }

    /// <summary>The interface of AttributeTypeCollection.</summary>
    public interface IAttributeTypeCollection : IAttributeTypeCollectionBase
    {
    }

    /// <summary>The interface of the generated AssetDetailPageBase: a detail page of an asset type.</summary>
    public interface IAssetDetailPageBase : IComponent
    {
    }

    /// <summary>The interface of AssetDetailPage.</summary>
    public interface IAssetDetailPage : IAssetDetailPageBase
    {
    }

    /// <summary>The interface of the generated collection of asset detail pages.</summary>
    public interface IAssetDetailPageCollectionBase : IComponentCollection
    {
    }

    /// <summary>The interface of AssetDetailPageCollection.</summary>
    public interface IAssetDetailPageCollection : IAssetDetailPageCollectionBase
    {
    }
}
