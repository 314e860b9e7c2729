// Stand-in for the meter readings of the asset module Welririx.AssetManagement.Water (MeterReading,
// MeterReadingCollection): readings of a water meter, table WATERMTRRDG (stubs/Modules/Modules.sql).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Modules;

namespace Welririx.AssetManagement.Water
{
    public partial interface IMeterReadingBase : IComponent
    {
        DateTime ReadingDateTime { get; set; }
        double Reading { get; set; }
    }

    public partial interface IMeterReading : IMeterReadingBase
    {
    }

    public partial interface IMeterReadingCollection : IComponentCollection
    {
    }

    /// <summary>A reading of a water meter (its asset key, when, the value).</summary>
    [Serializable]
    public partial class MeterReading : Component, IMeterReading
    {
        public partial class Data : ComponentData<Data>
        {
            public int READINGKEY;
            public int COMPKEY;
            public DateTime READDTTM;
            public double READING;
            public string NOREAD = "";
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("WATERMTRRDG", "AssetManagement.Water", "MeterReading",
            "READINGKEY:MeterReadingKey:I", "COMPKEY:WaterMeter:I:AssetManagement.Asset:COMPKEY", "READDTTM:ReadingDateTime:T", "READING:Reading:F", "NOREAD:IsNoRead:V");

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int MeterReadingKey { get { return _data.READINGKEY; } set { SetDataValue("READINGKEY", value); } }
        public int Asset { get { return _data.COMPKEY; } set { SetDataValue("COMPKEY", value); } }
        public DateTime ReadingDateTime { get { return _data.READDTTM; } set { SetDataValue("READDTTM", value); } }
        public double Reading { get { return _data.READING; } set { SetDataValue("READING", value); } }
        public string IsNoRead { get { return _data.NOREAD; } set { SetDataValue("NOREAD", value); } }
    }

    [Serializable]
    public partial class MeterReadingCollection : ComponentCollection, IMeterReadingCollection
    {
        private readonly MeterReading.Data _data = new MeterReading.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(MeterReading).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = MeterReading.TheSchema; return Result.Success; }
    }
}
