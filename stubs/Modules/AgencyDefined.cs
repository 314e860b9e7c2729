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
    /// (key, type, ID, expiry date and who expired it).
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
            public string MODBY;
            public DateTime MODDTTM;
        }

        private static SchemaTable _schema;
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            if (_schema == null)
            {
                var t = new SchemaTable { Name = "COMP", CommonID = "Asset", Owner = "AssetManagement" };
                foreach (var c in new[] { "ADDBY:AddedBy:V", "ADDDTTM:AddedDateTime:T", "COMPKEY:AssetKey:I", "COMPTYPE:AssetType:I", "UNITID:ID:V",
                             "EXPDATE:ExpireDate:T", "EXPBY:ExpiredBy:V", "MODBY:ModifiedBy:V", "MODDTTM:ModifiedDateTime:T" })
                {
                    var p = c.Split(':');
                    t.Columns.Add(p[0], new SchemaColumn { Name = p[0], CommonID = p[1], DataType = p[2], ParentObject = t });
                }
                t.PrimaryKeyColl.Add("COMPKEY");
                _schema = t;
            }
            oTable = _schema;
            return Result.Success;
        }

        public int AssetKey { get { return _data.COMPKEY; } set { SetDataValue("COMPKEY", value); } }
        public int AssetType { get { Auto("COMPTYPE"); return _data.COMPTYPE; } set { SetDataValue("COMPTYPE", value); } }
        public string ID { get { Auto("UNITID"); return _data.UNITID; } set { SetDataValue("UNITID", value); } }
        public DateTime ExpireDate { get { Auto("EXPDATE"); return _data.EXPDATE; } set { SetDataValue("EXPDATE", value); } }
        public string ExpiredBy { get { Auto("EXPBY"); return _data.EXPBY; } set { SetDataValue("EXPBY", value); } }

        private void Auto(string column) { if (CanAutoLoad(column)) LoadByKey(); }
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
