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
        IAssetList AssetTypeList { get; }
        string AssetTypeLicense { get; set; }
        string DetailPageEventName { get; set; }
        string IndexCalcEventName { get; set; }
        FamilyConfigElement Family { get; }
        string AppletMoniker { get; set; }
        string ViewerMoniker { get; set; }
        int EditAccessId { get; set; }
        string KeyProperty { get; set; }
        string ShortDisplayName { get; set; }
        string FullDisplayName { get; set; }
        string SearchPagePath { get; set; }
        string CreateAssetMoniker { get; set; }
        string LookupAssetMoniker { get; set; }
        string InspectionTypeAppletMoniker { get; set; }
        string ComponentMoniker { get; set; }
        string UnitTypeComponentMoniker { get; set; }
        string InspectionComponentMoniker { get; set; }
        string InspectionTypeIndexComponentMoniker { get; set; }
        string InspectionTypeComponentMoniker { get; set; }
        string InspectionViewerAppletMoniker { get; set; }
        string InspectionCreateAppletMoniker { get; set; }
        string InspectionLookupAppletMoniker { get; set; }
        string IndexHistoryComponentMoniker { get; set; }
        string DisplayId { get; }
        NodeConfigElement BrowserNode { get; }
        string ManagementTypeAccessGroupName { get; }

        bool HasPurchasedLicenseFamily();
        bool HasAccess(string accessType);
        bool HasAccess();
        void AddChild(IAssetType type);
        void RemoveChild(IAssetType type);
        void RemoveParentFromAssetType(IAssetType parentType);
        void SetConfiguration(AssetManagementConfig config);
        IAssetTypeCollection GetChildren();
        IAssetTypeCollection GetParents();
        bool CanModify();
        bool IsSystemType();
        void CreateEndPointList();
        void AddToNetworkEndPointList(IAssetTypeCollection assetTypeEndPoints);
        void AddToNetworkEndPointList(IAssetType endPoint);
        void RemoveFromNetworkEndPointList(IAssetType endPoint);
        void RemoveEndPointList();
        void RemoveFromEndPointList(IAssetType networkAssetType);
        bool HasWorkOrderAccess(AssetTypeAccessType accessType);
        List<string> GetWorkOrderAccessPath(AssetTypeAccessType accessType);
        Result GetInspectionAccessGroup(out int accessGroupKey);
        string GetInspectionAccessPath();
        Result AddAttribute(IAttributeType attributeType);
        Result RemoveAssetTypeAttribute(IAttributeType attributeType);
        Result AddAssetTypeAttribute(IAttributeType attributeType);
        Result AddAttributes(IAttributeTypeCollection attributeTypes);
        bool IsInstallable();
        bool DoesSupportUsage();
        Dictionary<string, string> GetAvailableParentTypes();
        bool HasAttribute(string attributeType);
        bool UserCanCreateAsset();
        bool UserCanUpdateAsset();
        bool UserHasInspectionGroupPermission();
        bool UserCanInstallAsset();
        bool UserCanExchangeAsset();
        bool UserCanRemoveAsset();
        string InstallAssetMoniker();
        string ExchangeAssetMoniker();
        string RemoveAssetMoniker();
        Result ActivateAssetType();
        Result ExpireAssetType();
        Result CheckConfigFileForAssetType();
        Result RepairMissingConfiguration();
        Result RepairMissingAccessControl();
        Result RepairAssetTypeNameInConfiguration();
    }

    /// <summary>The interface of the generated collection of asset types.</summary>
    public interface IAssetTypeCollectionBase : IComponentCollection
    {
        int AssetType { get; set; }
    }

    /// <summary>The interface of AssetTypeCollection.</summary>
    public interface IAssetTypeCollection : IAssetTypeCollectionBase
    {
        AssetManagementConfig Configuration { get; }
        IEnumerable<IAssetType> PurchasedAssetTypes { get; }
        IEnumerable<IAssetType> PurchasedAssetTypesWithEditAccess { get; }
        IAssetTypeCollection GetPurchasedAssetTypesCollection();
        void AddAssetType(int assetTypeKey);
        void GetAssetTypeChildren(IAssetType parent);
        void GetAssetTypeParents(IAssetType child);
        void GetParentsOfEndPoint(IAssetType endPointAssetType);
        void GetEndPointsOf(IAssetType networkAssetType);
        void GetNetworkAssetTypes();
        void AddChildAssetTypeToParents(IAssetType childAssetType);
        void AddToAssetTypeLists(IAssetType assetType);
        void SetConfiguration(AssetManagementConfig config);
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
        IAssetTypeAttributeCollection AssetTypes { get; }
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
        int AttributeKey { get; set; }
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
        string Code { get; set; }
    }

    /// <summary>The interface of AttributeTypeCollection.</summary>
    public interface IAttributeTypeCollection : IAttributeTypeCollectionBase
    {
    }

    /// <summary>The interface of the generated AssetDetailPageBase: a detail page of an asset type.</summary>
    public interface IAssetDetailPageBase : IComponent
    {
        int DetailPageKey { get; set; }
        DateTime ExpireDate { get; set; }
        DateTime EffectiveDate { get; set; }
        string ClassName { get; set; }
        IAssetType AssetType { get; set; }
        IEventHandler EventHandler { get; set; }
        string ClassDescription { get; set; }
        int DisplayOrder { get; set; }
        string Title { get; set; }
    }

    /// <summary>The interface of AssetDetailPage.</summary>
    public interface IAssetDetailPage : IAssetDetailPageBase
    {
    }

    /// <summary>The interface of the generated collection of asset detail pages.</summary>
    public interface IAssetDetailPageCollectionBase : IComponentCollection
    {
        int AssetType { get; set; }
        int DetailPageKey { get; set; }
        int EventHandler { get; set; }
    }

    /// <summary>The interface of AssetDetailPageCollection.</summary>
    public interface IAssetDetailPageCollection : IAssetDetailPageCollectionBase
    {
    }
}
