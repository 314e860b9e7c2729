// Stand-in for the asset module Welririx.AssetManagement.AgencyDefined (agency-defined assets): the interfaces of
// the collections that an asset type names as children (called members only).
namespace Welririx.AssetManagement.AgencyDefined
{
    using Welririx.Core.Business;

    public interface IAssetTypeComponentTypeCollectionBase : IComponentCollection
    {
        int AssetType { get; set; }
    }

    public interface IAssetTypeComponentTypeCollection : IAssetTypeComponentTypeCollectionBase
    {
    }

    public interface IAssetTypeUnitTypeCollectionBase : IComponentCollection
    {
        int AssetType { get; set; }
    }

    public interface IAssetTypeUnitTypeCollection : IAssetTypeUnitTypeCollectionBase
    {
    }
}

namespace Welririx.AssetManagement.AgencyDefined
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>
    /// An agency-defined (simple) asset: a row of the asset table COMP, with the columns an asset type's jobs use
    /// (key, type, ID, expiry date and who expired it) and the links to other assets that Asset.Delete resets.
    /// </summary>
    [Serializable]
    public class SimpleAgencyAsset : Component
    {
        public class Data : ComponentData<Data>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int COMPKEY;
            public int COMPTYPE;
            public string UNITID;
            public DateTime EXPDATE;
            public string EXPBY;
            public int SITEKEY;
            public int COMPLEXKEY;
            public int INTKEY;
            public int SEGKEY;
            public int SLKEY;
            public int MAINKEY;
            public int USGAREAKEY;
            public string MODBY;
            public DateTime MODDTTM;
        }

        private static SchemaTable _schema;
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            if (_schema == null)
                _schema = Welririx.Modules.ModuleSchema.Build("COMP", "AssetManagement", "Asset", null, "COMPKEY:AssetKey:I", "ADDBY:AddedBy:V",
                    "ADDDTTM:AddedDateTime:T", "COMPTYPE:AssetType:I", "UNITID:ID:V", "EXPDATE:ExpireDate:T", "EXPBY:ExpiredBy:V", "SITEKEY:Site:I",
                    "COMPLEXKEY:Complex:I", "INTKEY:Intersection:I", "SEGKEY:StreetSegment:I", "SLKEY:ServiceLine:I", "MAINKEY:MainLine:I",
                    "USGAREAKEY:UsageArea:I", "MODBY:ModifiedBy:V", "MODDTTM:ModifiedDateTime:T");
            oTable = _schema;
            return Result.Success;
        }

        public int AssetKey { get { return _data.COMPKEY; } set { SetDataValue("COMPKEY", value); } }
        public int AssetType { get { Auto("COMPTYPE"); return _data.COMPTYPE; } set { SetDataValue("COMPTYPE", value); } }
        public string ID { get { Auto("UNITID"); return _data.UNITID; } set { SetDataValue("UNITID", value); } }
        public DateTime ExpireDate { get { Auto("EXPDATE"); return _data.EXPDATE; } set { SetDataValue("EXPDATE", value); } }
        public Welririx.Resources.IEmployee ExpiredBy
        {
            get { Auto("EXPBY"); var e = ServerApplication.NewComponent<Welririx.Resources.IEmployee>(UserInfo); e.EmployeeID = _data.EXPBY; return e; }
            set { SetDataValue("EXPBY", value == null ? null : value.EmployeeID); }
        }
        public IAsset Site { get { return Link("SITEKEY", "Site"); } }
        public IAsset Complex { get { return Link("COMPLEXKEY", "Complex"); } }
        public IAsset Intersection { get { return Link("INTKEY", "Intersection"); } }
        public IAsset StreetSegment { get { return Link("SEGKEY", "StreetSegment"); } }
        public IAsset ServiceLine { get { return Link("SLKEY", "ServiceLine"); } }
        public IAsset MainLine { get { return Link("MAINKEY", "MainLine"); } }
        public IAsset UsageArea { get { return Link("USGAREAKEY", "UsageArea"); } }

        private void Auto(string column) { if (CanAutoLoad(column)) LoadByKey(); }

        /// <summary>The asset the link column COLUMN names, a child named after its property NAME: a key set on it goes back to the column.</summary>
        private IAsset Link(string column, string name)
        {
            Auto(column);
            IComponent child = null;
            var created = GetChild("Welririx.AssetManagement.Asset", name, ref child, true).Code == ResultCode.NewInstance;
            var asset = (IAsset)child;
            int key = (int)GetDataValue(column);
            if (created) asset.AssetKey = key;
            else if (asset.AssetKey != key) SetDataValue(column, asset.AssetKey);
            return asset;
        }
    }

    /// <summary>The agency-defined assets, filtered by the values set on the collection (AssetType).</summary>
    [Serializable]
    public class SimpleAgencyAssetCollection : ComponentCollection
    {
        private readonly SimpleAgencyAsset.Data _data = new SimpleAgencyAsset.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected virtual string Moniker { get { return typeof(SimpleAgencyAsset).FullName; } }
        protected override string ChildMoniker { get { return Moniker; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { return new SimpleAgencyAsset().GetSchema(out oTable); }
        public int AssetType { get { return _data.COMPTYPE; } set { SetDataValue("COMPTYPE", value); } }
    }

    /// <summary>An agency-defined network asset (a row of COMP).</summary>
    [Serializable]
    public class NetworkAgencyAsset : SimpleAgencyAsset { }

    [Serializable]
    public class NetworkAgencyAssetCollection : SimpleAgencyAssetCollection
    {
        protected override string Moniker { get { return typeof(NetworkAgencyAsset).FullName; } }
    }

    /// <summary>An agency-defined segment asset (a row of COMP).</summary>
    [Serializable]
    public class SegmentAgencyAsset : SimpleAgencyAsset { }

    [Serializable]
    public class SegmentAgencyAssetCollection : SimpleAgencyAssetCollection
    {
        protected override string Moniker { get { return typeof(SegmentAgencyAsset).FullName; } }
    }
}

namespace Welririx.AssetManagement.AgencyDefined
{
    using Welririx.Core.Business;

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAgencyLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IAgencyLinkComponentCollection : IAgencyLinkComponentCollectionBase
    {
    }
}
