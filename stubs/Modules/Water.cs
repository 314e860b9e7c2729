// Stand-in for the asset module Welririx.AssetManagement.Water: the child collections the asset master (AssetBase) declares; declared types only.
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Water
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IMainStorageUnitCollectionBase : IComponentCollection
    {
        int StorageUnit { get; set; }
        int WaterMain { get; set; }
    }

    public interface IMainStorageUnitCollection : IMainStorageUnitCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWBFLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWBFLinkComponentCollection : IWBFLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWELLLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWELLLinkComponentCollection : IWELLLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWHYLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWHYLinkComponentCollection : IWHYLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWMCLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWMCLinkComponentCollection : IWMCLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWMNLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWMNLinkComponentCollection : IWMNLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWMRLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWMRLinkComponentCollection : IWMRLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWMSLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWMSLinkComponentCollection : IWMSLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWMTRLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWMTRLinkComponentCollection : IWMTRLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWNDLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWNDLinkComponentCollection : IWNDLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWPLLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWPLLinkComponentCollection : IWPLLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWPLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWPLinkComponentCollection : IWPLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWPSLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWPSLinkComponentCollection : IWPSLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWSLLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWSLLinkComponentCollection : IWSLLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWSULinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWSULinkComponentCollection : IWSULinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWVLinkComponentCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IWVLinkComponentCollection : IWVLinkComponentCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWaterMainAffectedCollectionBase : IComponentCollection
    {
        int AffectedWaterMain { get; set; }
        int AffectingWaterMain { get; set; }
    }

    public interface IWaterMainAffectedCollection : IWaterMainAffectedCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWaterServiceLineCASCollectionBase : IComponentCollection
    {
        int ServiceLine { get; set; }
    }

    public interface IWaterServiceLineCASCollection : IWaterServiceLineCASCollectionBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IWaterServiceLineGenericClassCollectionBase : IComponentCollection
    {
        int ServiceLine { get; set; }
    }

    public interface IWaterServiceLineGenericClassCollection : IWaterServiceLineGenericClassCollectionBase
    {
    }
}

namespace Welririx.AssetManagement.Water
{
    /// <summary>A meter register (keeps no usage readings of its own).</summary>
    public interface IWaterMeterRegister : IComponent
    {
        int AssetKey { get; set; }
        double TotalUsage { get; }
    }

    /// <summary>A meter component (keeps no usage readings of its own).</summary>
    public interface IWaterMeterComponent : IComponent
    {
        int AssetKey { get; set; }
        double TotalUsage { get; }
    }
}

namespace Welririx.AssetManagement.Water
{
    using Welririx.Core.Business;

    // The detail assets whose length, area or usage an asset group's present-condition report totals (called members only).
    public interface IWaterMain : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } }
    public interface IWaterMeter : IComponent { int AssetKey { get; set; } double TotalUsage { get; } IAsset Asset { get; set; } Welririx.Property.IAddress Address { get; set; } int Position { get; set; } IMeterUnitType UnitType { get; } Welririx.Core.Result CopyFrom(IComponent source); }
    public interface IWaterMiscellaneous : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } double Width { get; } string WidthUOM { get; } }
    public interface IWaterPump : IComponent { int AssetKey { get; set; } double TotalUsage { get; } }
    public interface IWaterServiceLine : IComponent { int AssetKey { get; set; } double Length { get; } string LengthUOM { get; } }
    public interface IWaterValve : IComponent { int AssetKey { get; set; } double TotalUsage { get; } }
}

namespace Welririx.AssetManagement.Water
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Modules;

    /// <summary>The columns every water detail asset has (its master's key, type and ID, location and position).</summary>
    [Serializable]
    public class WaterDetailData<T> : ComponentData<T> where T : WaterDetailData<T>
    {
        public int COMPKEY;
        public int COMPTYPE;
        public string UNITID;
        public string UNITTYPE;
        public string UNITDESC;
        public int ADDRKEY;
        public string AREA;
        public string DISTRICT;
        public string LOC;
        public string SUBAREA;
        public double XCOORD;
        public double YCOORD;
        public double ZCOORD;
        public int GISSTATIC;
        public string ADDBY;
        public DateTime ADDDTTM;
        public string MODBY;
        public DateTime MODDTTM;

        internal static readonly string[] Columns =
        {
            "COMPKEY:Asset:I", "COMPTYPE:AssetType:I", "UNITID:ID:V", "UNITTYPE:UnitType:V", "UNITDESC:UnitDesc:V",
            "ADDRKEY:Address:I", "AREA:Area:V", "DISTRICT:District:V", "LOC:Location:V", "SUBAREA:SubArea:V",
            "XCOORD:XCoordinate:F", "YCOORD:YCoordinate:F", "ZCOORD:ZCoordinate:F", "GISSTATIC:GISStaticIdentifier:I",
            "ADDBY:AddedBy:V", "ADDDTTM:AddedDateTime:T", "MODBY:ModifiedBy:V", "MODDTTM:ModifiedDateTime:T"
        };
    }

    /// <summary>A water valve: the detail of a simple (point) asset, table WVALVE.</summary>
    [Serializable]
    public class WaterValve : Welririx.AssetManagement.SimpleAsset
    {
        [Serializable]
        public class Data : WaterDetailData<Data>
        {
            public string ASBLT;
            public DateTime INSTDATE;
            public string VALVETYPE;
        }

        private static SchemaTable _schema;
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            if (_schema == null)
            {
                var cols = new System.Collections.Generic.List<string>(Data.Columns) { "ASBLT:AsBuilt:V", "INSTDATE:InstalledDate:T", "VALVETYPE:ValveType:V" };
                _schema = ModuleSchema.Build("WVALVE", "AssetManagement.Water", "WaterValve", typeof(WaterValve).FullName, cols.ToArray());
            }
            oTable = _schema;
            return Result.Success;
        }

        public string ValveType { get { return _data.VALVETYPE; } set { SetDataValue("VALVETYPE", value); } }
    }
}

namespace Welririx.AssetManagement.Water
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Modules;

    /// <summary>A water main: the detail of a segment asset between two end assets (UNITID, UNITID2), table WMAIN.</summary>
    [Serializable]
    public class WaterMain : Welririx.AssetManagement.SegmentAsset
    {
        [Serializable]
        public class Data : WaterDetailData<Data>
        {
            public string UNITID2;
            public string ASBLT;
            public double BASEDPTH;
            public double ELEVHIGH;
            public double ELEVLOW;
            public double GRADE;
            public DateTime INSTDATE;
            public double SEGLEN;
            public string SUBGRDSTRN;
        }

        private static SchemaTable _schema;
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            if (_schema == null)
            {
                var cols = new System.Collections.Generic.List<string>(Data.Columns)
                {
                    "UNITID2:ID2:V", "ASBLT:AsBuilt:V", "BASEDPTH:BaseDepth:F", "ELEVHIGH:HighElevation:F", "ELEVLOW:LowElevation:F",
                    "GRADE:Grade:F", "INSTDATE:InstalledDate:T", "SEGLEN:Length:F", "SUBGRDSTRN:SubgradeStrength:V"
                };
                _schema = ModuleSchema.Build("WMAIN", "AssetManagement.Water", "WaterMain", typeof(WaterMain).FullName, cols.ToArray());
            }
            oTable = _schema;
            return Result.Success;
        }
    }
}
