// Stand-in for the meter readings of the asset module Welririx.AssetManagement.Sewer (MeterReading,
// MeterReadingCollection): readings of a sewer meter, table SEWERMTRRDG (stubs/Modules/Modules.sql).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Modules;

namespace Welririx.AssetManagement.Sewer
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

    /// <summary>A reading of a sewer meter (its asset key, when, the value).</summary>
    [Serializable]
    public partial class MeterReading : Component, IMeterReading
    {
        public partial class Data : ComponentData<Data>
        {
            public int READINGKEY;
            public int COMPKEY;
            public DateTime READDTTM;
            public double READING;
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("SEWERMTRRDG", "AssetManagement.Sewer", "MeterReading",
            "READINGKEY:MeterReadingKey:I", "COMPKEY:SewerMeter:I:AssetManagement.Asset:COMPKEY", "READDTTM:ReadingDateTime:T", "READING:Reading:F");

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int MeterReadingKey { get { return _data.READINGKEY; } set { SetDataValue("READINGKEY", value); } }
        public int Asset { get { return _data.COMPKEY; } set { SetDataValue("COMPKEY", value); } }
        public DateTime ReadingDateTime { get { return _data.READDTTM; } set { SetDataValue("READDTTM", value); } }
        public double Reading { get { return _data.READING; } set { SetDataValue("READING", value); } }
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
