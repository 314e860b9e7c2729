/*
 * Declares the asset master contract in three layers. IAssetBase lists the stored columns, IAsset
 * adds read-only related views and operations that report a Result, and the collection interfaces
 * expose filter properties. Many columns are themselves IAsset, so an asset links to other assets
 * through this same interface.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Property;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated asset master component (table COMP).</summary>
    public interface IAssetBase : IComponent
    {
        IAddress Address { get; set; }
        string AddressQualifier { get; set; }
        string Area { get; set; }
        int AssetKey { get; set; }
        IAssetType AssetType { get; set; }
        /// <summary>
        /// Each IAsset-typed property refers to another asset record, and IAssetCollectionBase
        /// filters on these same relations as int values.
        /// </summary>
        IAsset Complex { get; set; }
        string District { get; set; }
        DateTime ExpireDate { get; set; }
        Welririx.Resources.IEmployee ExpiredBy { get; set; }
        string ID { get; set; }
        string ID2 { get; set; }
        IAsset Intersection { get; set; }
        string Location { get; set; }
        IAsset MainLine { get; set; }
        string MapNumber { get; set; }
        string ParallelLineNumber { get; set; }
        IParcel Parcel { get; set; }
        IAsset RailCrossing { get; set; }
        IAsset RailSegment { get; set; }
        IAsset ServiceLine { get; set; }
        IAsset Site { get; set; }
        IAsset StreetSegment { get; set; }
        string SubArea { get; set; }
        string UnitDesc { get; set; }
        /// <summary>
        /// The unit identifier fields come in two parallel sets, each pairing an asset with its
        /// asset type.
        /// </summary>
        IAsset UnitID2Asset { get; set; }
        IAssetType UnitID2Type { get; set; }
        IAsset UnitIDAsset { get; set; }
        IAssetType UnitIDType { get; set; }
        string UnitType { get; set; }
        IAsset UsageArea { get; set; }
    }

    /// <summary>The interface of Asset, the asset master.</summary>
    public interface IAsset : IAssetBase
    {
        Welririx.AssetManagement.Roadway.IRoadwayAsset AssociatedRoadway { get; }
        /// <summary>
        /// Detail has only a getter and is typed as IBaseAsset, which IAgencyDefinedAsset also
        /// extends.
        /// </summary>
        IBaseAsset Detail { get; }
        Result AddAsset();
        /// <summary>
        /// The indexes come back through the ref array, while the Result carries only the outcome.
        /// </summary>
        Result GetCurrentIndexes(bool bCurve, ref IAssetIndexHistory[] IndexHistories);
        /// <summary>
        /// This overload adds a from and to distance along the entity, in feet.
        /// </summary>
        Result GetCurrentIndexes(bool bCurve, ref IAssetIndexHistory[] IndexHistories, double dFeetFromEntity, double dFeetToEntity);
        string GetFormattedAssetID();
        string GetFormattedAssetID(double FromFeet, double ToFeet);
        Result UpdateAsset();
    }

    /// <summary>The interface of the generated collection of assets: the filter columns set on it.</summary>
    public interface IAssetCollectionBase : IComponentCollection
    {
        /// <summary>
        /// These filters take int values, although the matching component properties are IAsset
        /// references.
        /// </summary>
        int Complex { get; set; }
        int Intersection { get; set; }
        int MainLine { get; set; }
        int ServiceLine { get; set; }
        int Site { get; set; }
        int StreetSegment { get; set; }
        int UnitID2Asset { get; set; }
        int UnitIDAsset { get; set; }
        int UsageArea { get; set; }
    }

    /// <summary>The interface of the collection of assets.</summary>
    public interface IAssetCollection : IAssetCollectionBase
    {
    }
}
