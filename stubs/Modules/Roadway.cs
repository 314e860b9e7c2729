// Stand-in for the roadway asset module (Welririx.AssetManagement.Roadway): the roadway detail asset (type 100,
// table ROADWAY, its length in feet) and the interfaces of the roadway links the asset components use.
using System;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.AssetManagement.Roadway
{
    /// <summary>The roadway detail of an asset (type 100).</summary>
    public interface IRoadway : IBaseAsset
    {
        double RoadwayLengthInFeet { get; set; }
        double StartDistanceFeet { get; set; }
    }

    /// <summary>The link of an asset to the roadway it lies on.</summary>
    public interface IRoadwayAsset : IComponent
    {
        DateTime ExpireDateTime { get; set; }
        IAsset Roadway { get; set; }
        int AttachedAssetKey { get; set; }
        IAsset AssociatedAsset { get; set; }
        double FeetFromEntity { get; set; }
        double FeetToEntity { get; set; }
        Result Clear();
    }

    public interface IRoadwayAssetCollection : IComponentCollection
    {
    }

    /// <summary>A roadway condition index value, over a stretch of the roadway.</summary>
    public interface IConditionIndexHistory : IComponent
    {
        double DistanceFromFeet { get; set; }
        double DistanceToFeet { get; set; }
        double DistanceFromMeters { get; set; }
        double DistanceToMeters { get; set; }
        IAsset Asset { get; set; }
        int Inspection { get; set; }
        DateTime InspectionDate { get; set; }
        string InspectionCategory { get; set; }
        IAssetInspectionIndex Index { get; set; }
    }

    /// <summary>A roadway service inspection over a stretch (feet and metres) with its observations.</summary>
    public interface IRoadwayServiceInspection : IComponent
    {
        int InspectionNumber { get; set; }
        double LinearFromFeet { get; set; }
        double LinearFromMeters { get; set; }
        double LinearToFeet { get; set; }
        double LinearToMeters { get; set; }
        IRWServiceInspectionObservationCollection Observations { get; }
    }

    /// <summary>An observation of a roadway service inspection, at a distance range.</summary>
    public interface IRWServiceInspectionObservation : IComponent
    {
        double RelativeDistanceFrom { get; set; }
        double RelativeDistanceTo { get; set; }
    }

    public interface IRWServiceInspectionObservationCollection : IComponentCollection
    {
    }
}
namespace Welririx.AssetManagement.Roadway
{
    using Welririx.Core.Data;

    /// <summary>A roadway: the detail of a linear asset of type 100, table ROADWAY.</summary>
    [Serializable]
    public class Roadway : Welririx.AssetManagement.LinearAsset, IRoadway
    {
        [Serializable]
        public class Data : ComponentData<Data>
        {
            public int COMPKEY;
            public int COMPTYPE;
            public string UNITID;
            public string UNITTYPE;
            public string UNITDESC;
            public string AREA;
            public string DISTRICT;
            public string LOC;
            public string SUBAREA;
            public double PIPELEN;
            public double RDWYLEN;
            public double STARTDIST;
            public string ISCURRENT;
            public string ADDBY;
            public DateTime ADDDTTM;
            public string MODBY;
            public DateTime MODDTTM;
        }

        private static SchemaTable _schema;
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }

        /// <summary>A roadway is found by its ID (UNITID) as well as by its key.</summary>
        public Roadway()
        {
            IDColumns.Add(new DBRef("ROADWAY", "UNITID"));
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            if (_schema == null)
                _schema = Welririx.Modules.ModuleSchema.Build("ROADWAY", "AssetManagement.Roadway", "Roadway", typeof(Roadway).FullName,
                    "COMPKEY:Asset:I", "COMPTYPE:AssetType:I", "UNITID:ID:V", "UNITTYPE:UnitType:V", "UNITDESC:UnitDesc:V",
                    "AREA:Area:V", "DISTRICT:District:V", "LOC:Location:V", "SUBAREA:SubArea:V", "PIPELEN:Length:F",
                    "RDWYLEN:RoadwayLengthInFeet:F", "STARTDIST:StartDistanceFeet:F", "ISCURRENT:IsCurrent:V", "ADDBY:AddedBy:V", "ADDDTTM:AddedDateTime:T", "MODBY:ModifiedBy:V", "MODDTTM:ModifiedDateTime:T");
            oTable = _schema;
            return Result.Success;
        }

        /// <summary>Whether this is the roadway's current alignment (ISCURRENT Y).</summary>
        public bool IsCurrent
        {
            get { if (CanAutoLoad("ISCURRENT")) LoadByKey(); return _data.ISCURRENT == "Y"; }
            set { SetDataValue("ISCURRENT", value ? "Y" : "N"); }
        }

        public double RoadwayLengthInFeet
        {
            get { if (CanAutoLoad("RDWYLEN")) LoadByKey(); return _data.RDWYLEN; }
            set { SetDataValue("RDWYLEN", value); }
        }

        /// <summary>The roadway's service inspections (an index's event handler reads them).</summary>
        public RoadwayServiceInspectionCollection ServiceInspections
        {
            get
            {
                var c = ServerApplication.NewComponent<RoadwayServiceInspectionCollection>(UserInfo);
                c.SetProperty("Asset", AssetKey);
                return c;
            }
        }

        /// <summary>The station (feet) where the roadway starts.</summary>
        public double StartDistanceFeet
        {
            get { if (CanAutoLoad("STARTDIST")) LoadByKey(); return _data.STARTDIST; }
            set { SetDataValue("STARTDIST", value); }
        }
    }
}

namespace Welririx.AssetManagement.Roadway
{
    using Welririx.Core.Data;

    /// <summary>The link of an asset (AssociatedAsset, ATTCOMPKEY) to a roadway asset (COMPKEY), until it expires: a row of RWCOMP.</summary>
    [Serializable]
    public class RoadwayAsset : Component, IRoadwayAsset
    {
        [Serializable]
        public class Data : ComponentData<Data>
        {
            public int RWCOMPKEY;
            public int ATTCOMPKEY;
            public int COMPKEY;
            public DateTime EXPDTTM;
            public double FEETFROM;
            public double FEETTO;
            public string ADDBY;
            public DateTime ADDDTTM;
            public string MODBY;
            public DateTime MODDTTM;
        }

        private static SchemaTable _schema;
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            if (_schema == null)
                _schema = Welririx.Modules.ModuleSchema.Build("RWCOMP", "AssetManagement.Roadway", "RoadwayAsset", typeof(RoadwayAsset).FullName,
                    "RWCOMPKEY:RoadwayAssetKey:I", "ATTCOMPKEY:AssociatedAsset:I", "COMPKEY:Roadway:I", "EXPDTTM:ExpireDateTime:T",
                    "FEETFROM:FeetFromEntity:F", "FEETTO:FeetToEntity:F", "ADDBY:AddedBy:V", "ADDDTTM:AddedDateTime:T", "MODBY:ModifiedBy:V", "MODDTTM:ModifiedDateTime:T");
            oTable = _schema;
            return Result.Success;
        }

        private void Auto(string column) { if (CanAutoLoad(column)) LoadByKey(); }

        public int RoadwayAssetKey { get { return _data.RWCOMPKEY; } set { SetDataValue("RWCOMPKEY", value); } }
        /// <summary>The key of the asset attached to the roadway (0 where the link is empty).</summary>
        public int AttachedAssetKey { get { Auto("ATTCOMPKEY"); return _data.ATTCOMPKEY; } set { SetDataValue("ATTCOMPKEY", value); } }
        public int RoadwayKey { get { Auto("COMPKEY"); return _data.COMPKEY; } set { SetDataValue("COMPKEY", value); } }
        public DateTime ExpireDateTime { get { Auto("EXPDTTM"); return _data.EXPDTTM; } set { SetDataValue("EXPDTTM", value); } }
        /// <summary>Where on the roadway (feet) the attached asset lies.</summary>
        public double FeetFromEntity { get { Auto("FEETFROM"); return _data.FEETFROM; } set { SetDataValue("FEETFROM", value); } }
        public double FeetToEntity { get { Auto("FEETTO"); return _data.FEETTO; } set { SetDataValue("FEETTO", value); } }

        /// <summary>The attached asset, loaded by its key.</summary>
        public IAsset AssociatedAsset
        {
            get
            {
                var asset = ServerApplication.NewComponent<IAsset>(UserInfo);
                asset.AssetKey = AttachedAssetKey;
                asset.LoadByKey();
                return asset;
            }
            set { AttachedAssetKey = value == null ? 0 : value.AssetKey; }
        }

        /// <summary>The roadway asset, loaded by its key.</summary>
        public IAsset Roadway
        {
            get
            {
                var asset = ServerApplication.NewComponent<IAsset>(UserInfo);
                asset.AssetKey = RoadwayKey;
                asset.LoadByKey();
                return asset;
            }
            set { RoadwayKey = value == null ? 0 : value.AssetKey; }
        }
    }

    [Serializable]
    public class RoadwayAssetCollection : ComponentCollection, IRoadwayAssetCollection
    {
        private readonly RoadwayAsset.Data _data = new RoadwayAsset.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(RoadwayAsset).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { return new RoadwayAsset().GetSchema(out oTable); }
    }
}

