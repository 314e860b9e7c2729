// Stand-in for the asset module Welririx.AssetManagement.Water: the water meter (WaterMeter, an equipment asset,
// table WMETER in stubs/Modules/Modules.sql) with its register configuration (single or dual, MeterRegisterConfig),
// the unit its billable usage is read in, and the position it serves at its address.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Modules;

namespace Welririx.AssetManagement.Water
{
    /// <summary>How many registers a meter has: a dual meter reads high and low flow apart.</summary>
    public enum MeterRegisterConfig
    {
        Single,
        Dual
    }

    /// <summary>The unit type of a meter: its register configuration.</summary>
    public interface IMeterUnitType
    {
        MeterRegisterConfig Configuration { get; }
    }

    public class MeterUnitType : IMeterUnitType
    {
        public MeterUnitType(MeterRegisterConfig configuration) { Configuration = configuration; }
        public MeterRegisterConfig Configuration { get; private set; }
    }

    /// <summary>A water meter: the detail of an equipment asset.</summary>
    [Serializable]
    public class WaterMeter : Welririx.AssetManagement.EquipmentAsset, IWaterMeter
    {
        public class Data : ComponentData<Data>
        {
            public int COMPKEY;
            public int COMPTYPE;
            public string UNITID = "";
            public double USGTOT;
            public int MFGKEY;
            public string REGCONFIG = "";
            public string BILLUOM = "";
            public int POSITION;
            public string ADDBY = "";
            public DateTime ADDDTTM;
            public string MODBY = "";
            public DateTime MODDTTM;
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("WMETER", "AssetManagement.Water", "WaterMeter",
            "COMPKEY:Asset:I", "COMPTYPE:AssetType:I", "UNITID:ID:V", "USGTOT:TotalUsage:F", "MFGKEY:Manufacturer:I", "REGCONFIG:RegisterConfiguration:V",
            "BILLUOM:BillingUnit:V", "POSITION:Position:I",
            "ADDBY:AddedBy:V", "ADDDTTM:AddedDateTime:T", "MODBY:ModifiedBy:V", "MODDTTM:ModifiedDateTime:T");

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        private void Auto(string column) { if (CanAutoLoad(column)) LoadByKey(); }

        public double TotalUsage { get { Auto("USGTOT"); return _data.USGTOT; } set { SetDataValue("USGTOT", value); } }
        /// <summary>S (single register) or D (dual).</summary>
        public string RegisterConfiguration { get { Auto("REGCONFIG"); return _data.REGCONFIG; } set { SetDataValue("REGCONFIG", value); } }
        public string BillingUnit { get { Auto("BILLUOM"); return _data.BILLUOM; } set { SetDataValue("BILLUOM", value); } }
        public int Position { get { Auto("POSITION"); return _data.POSITION; } set { SetDataValue("POSITION", value); } }
        public IMeterUnitType UnitType
        {
            get { return new MeterUnitType(RegisterConfiguration == "D" ? MeterRegisterConfig.Dual : MeterRegisterConfig.Single); }
        }

        /// <summary>The meter's service inspections (an index's event handler reads them).</summary>
        public WaterMeterServiceInspectionCollection ServiceInspections
        {
            get { var c = ServerApplication.NewComponent<WaterMeterServiceInspectionCollection>(UserInfo); c.SetProperty("Asset", AssetKey); return c; }
        }

        /// <summary>The meter exchange: the newly installed meter takes this meter's places in its asset groups.</summary>
        public Result Exchange(int newlyInstalledAssetKey)
        {
            return MaintainExchangeAssetGroup(newlyInstalledAssetKey);
        }
    }
}

namespace Welririx.AssetManagement.Storm
{
    /// <summary>A storm meter: the detail of an equipment asset (table STMETER).</summary>
    [Serializable]
    public class StormMeter : UsageMeter
    {
        internal static readonly SchemaTable TheSchema = MeterSchema("STMETER", "AssetManagement.Storm", "StormMeter");
        protected override SchemaTable Table { get { return TheSchema; } }
    }
}
