// Stand-in for the product module Welririx.Billing: the account group an asset group may name (declared only); the
// service asset types; account service positions (ACCTSRVPOS: an account's service of a type at an address and
// position); bills (BILL); and the readings billing tracked for a service position (WATERTRKRDG, SEWERTRKRDG,
// STORMTRKRDG: a meter reading and the bill it went on). Tables in stubs/Modules/Modules.sql.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Modules;

namespace Welririx.Billing
{
    /// <summary>A billing account group, a code.</summary>
    public interface IAccountGroup : IComponentCode
    {
    }

    /// <summary>The asset type (COMPTYPE) of a service: its meter's, as AssetTypeCode numbers them.</summary>
    public enum ServiceAssetType
    {
        Meter = 42,
        Water = 42,
        SewerMeter = 23,
        Sewer = 23,
        StormMeter = 88,
        Storm = 88
    }

    /// <summary>The asset type of a service definition (the same COMPTYPE values).</summary>
    public enum ServiceDefinitionAssetType
    {
        Water = 42,
        Sewer = 23,
        Storm = 88
    }

    public interface IAccountServicePosition : IComponent
    {
        int ServicePositionKey { get; set; }
        string AccountID { get; set; }
        int AddressKey { get; set; }
        int Position { get; set; }
        int ServiceType { get; set; }
        Result CopyFrom(IComponent source);
    }

    public interface IAccountServicePositionCollection : IComponentCollection
    {
        Result LoadServicePositions(int p_iAddressKey, int p_iPosition, ServiceAssetType p_eType);
    }

    /// <summary>An account's service of a type at an address and position.</summary>
    [Serializable]
    public class AccountServicePosition : Component, IAccountServicePosition
    {
        public class Data : ComponentData<Data>
        {
            public int SRVPOSKEY;
            public string ACCTID = "";
            public int ADDRKEY;
            public int POS;
            public int SRVTYPE;
            public override int GetColumnIndex(string name) { return 0; }
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("ACCTSRVPOS", "Billing", "AccountServicePosition",
            "SRVPOSKEY:ServicePositionKey:I", "ACCTID:AccountID:V", "ADDRKEY:AddressKey:I", "POS:Position:I", "SRVTYPE:ServiceType:I");

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }
        private void Auto(string column) { if (CanAutoLoad(column)) LoadByKey(); }

        public int ServicePositionKey { get { return _data.SRVPOSKEY; } set { SetDataValue("SRVPOSKEY", value); } }
        public string AccountID { get { Auto("ACCTID"); return _data.ACCTID; } set { SetDataValue("ACCTID", value); } }
        public int AddressKey { get { Auto("ADDRKEY"); return _data.ADDRKEY; } set { SetDataValue("ADDRKEY", value); } }
        public int Position { get { Auto("POS"); return _data.POS; } set { SetDataValue("POS", value); } }
        public int ServiceType { get { Auto("SRVTYPE"); return _data.SRVTYPE; } set { SetDataValue("SRVTYPE", value); } }
    }

    [Serializable]
    public class AccountServicePositionCollection : ComponentCollection, IAccountServicePositionCollection
    {
        private readonly AccountServicePosition.Data _data = new AccountServicePosition.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(AccountServicePosition).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = AccountServicePosition.TheSchema; return Result.Success; }

        /// <summary>The service positions of the type at the address and position.</summary>
        public Result LoadServicePositions(int p_iAddressKey, int p_iPosition, ServiceAssetType p_eType)
        {
            return Load(MeterReadings.Where(new SqlTerm("ADDRKEY = {0} AND POS = {1} AND SRVTYPE = {2}", p_iAddressKey, p_iPosition, (int)p_eType)));
        }
    }

    public interface IBill : IComponent
    {
        int BillKey { get; set; }
        string BillNumber { get; set; }
    }

    /// <summary>A bill: its number.</summary>
    [Serializable]
    public class Bill : Component, IBill
    {
        public class Data : ComponentData<Data>
        {
            public int BILLKEY;
            public string BILLNO = "";
            public override int GetColumnIndex(string name) { return 0; }
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("BILL", "Billing", "Bill", "BILLKEY:BillKey:I", "BILLNO:BillNumber:V");
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int BillKey { get { return _data.BILLKEY; } set { SetDataValue("BILLKEY", value); } }
        public string BillNumber { get { if (CanAutoLoad("BILLNO")) LoadByKey(); return _data.BILLNO; } set { SetDataValue("BILLNO", value); } }
    }
}

namespace Welririx.Billing
{
    public interface IWaterTrackedReading : IComponent
    {
        int WaterTrackedReadingKey { get; set; }
        Welririx.AssetManagement.Water.IMeterReading MeterReading { get; }
        IBill Bill { get; }
    }

    public interface IWaterTrackedReadingCollection : IComponentCollection
    {
        Result GetWaterTrackedReadings(int p_iServicePositionKey, int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo);
    }

    /// <summary>A water meter reading billing tracked for a service position, and the bill it went on.</summary>
    [Serializable]
    public class WaterTrackedReading : Component, IWaterTrackedReading
    {
        public class Data : ComponentData<Data>
        {
            public int TRKRDGKEY;
            public int SRVPOSKEY;
            public int READINGKEY;
            public int BILLKEY;
            public override int GetColumnIndex(string name) { return 0; }
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("WATERTRKRDG", "Billing", "WaterTrackedReading",
            "TRKRDGKEY:WaterTrackedReadingKey:I", "SRVPOSKEY:ServicePosition:I", "READINGKEY:MeterReading:I", "BILLKEY:Bill:I");

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int WaterTrackedReadingKey { get { return _data.TRKRDGKEY; } set { SetDataValue("TRKRDGKEY", value); } }

        public Welririx.AssetManagement.Water.IMeterReading MeterReading
        {
            get
            {
                IComponent child = null;
                if (GetChild("Welririx.AssetManagement.Water.MeterReading", "MeterReading", ref child, true).Code == ResultCode.NewInstance)
                {
                    var r = (Welririx.AssetManagement.Water.MeterReading)child;
                    r.MeterReadingKey = _data.READINGKEY;
                    r.LoadByKey();
                }
                return (Welririx.AssetManagement.Water.IMeterReading)child;
            }
        }

        public IBill Bill
        {
            get
            {
                IComponent child = null;
                if (GetChild("Welririx.Billing.Bill", "Bill", ref child, true).Code == ResultCode.NewInstance)
                    ((IBill)child).BillKey = _data.BILLKEY;
                return (IBill)child;
            }
        }
    }

    [Serializable]
    public class WaterTrackedReadingCollection : ComponentCollection, IWaterTrackedReadingCollection
    {
        private readonly WaterTrackedReading.Data _data = new WaterTrackedReading.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(WaterTrackedReading).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = WaterTrackedReading.TheSchema; return Result.Success; }

        /// <summary>The readings tracked for the service position whose reading is of the meter from FROM to TO.</summary>
        public Result GetWaterTrackedReadings(int p_iServicePositionKey, int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo)
        {
            return Load(MeterReadings.Where(new SqlTerm("SRVPOSKEY = {0} AND READINGKEY IN (SELECT r.READINGKEY FROM WATERMTRRDG r WHERE r.COMPKEY = {1}"
                + " AND r.READDTTM >= {2} AND r.READDTTM <= {3})", p_iServicePositionKey, p_iMeterKey, p_dtFrom, p_dtTo)));
        }
    }
}

namespace Welririx.Billing
{
    public interface ISewerTrackedReading : IComponent
    {
        int SewerTrackedReadingKey { get; set; }
        Welririx.AssetManagement.Sewer.IMeterReading MeterReading { get; }
        IBill Bill { get; }
    }

    public interface ISewerTrackedReadingCollection : IComponentCollection
    {
        Result GetSewerTrackedReadings(int p_iServicePositionKey, int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo);
    }

    /// <summary>A sewer meter reading billing tracked for a service position, and the bill it went on.</summary>
    [Serializable]
    public class SewerTrackedReading : Component, ISewerTrackedReading
    {
        public class Data : ComponentData<Data>
        {
            public int TRKRDGKEY;
            public int SRVPOSKEY;
            public int READINGKEY;
            public int BILLKEY;
            public override int GetColumnIndex(string name) { return 0; }
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("SEWERTRKRDG", "Billing", "SewerTrackedReading",
            "TRKRDGKEY:SewerTrackedReadingKey:I", "SRVPOSKEY:ServicePosition:I", "READINGKEY:MeterReading:I", "BILLKEY:Bill:I");

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int SewerTrackedReadingKey { get { return _data.TRKRDGKEY; } set { SetDataValue("TRKRDGKEY", value); } }

        public Welririx.AssetManagement.Sewer.IMeterReading MeterReading
        {
            get
            {
                IComponent child = null;
                if (GetChild("Welririx.AssetManagement.Sewer.MeterReading", "MeterReading", ref child, true).Code == ResultCode.NewInstance)
                {
                    var r = (Welririx.AssetManagement.Sewer.MeterReading)child;
                    r.MeterReadingKey = _data.READINGKEY;
                    r.LoadByKey();
                }
                return (Welririx.AssetManagement.Sewer.IMeterReading)child;
            }
        }

        public IBill Bill
        {
            get
            {
                IComponent child = null;
                if (GetChild("Welririx.Billing.Bill", "Bill", ref child, true).Code == ResultCode.NewInstance)
                    ((IBill)child).BillKey = _data.BILLKEY;
                return (IBill)child;
            }
        }
    }

    [Serializable]
    public class SewerTrackedReadingCollection : ComponentCollection, ISewerTrackedReadingCollection
    {
        private readonly SewerTrackedReading.Data _data = new SewerTrackedReading.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(SewerTrackedReading).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = SewerTrackedReading.TheSchema; return Result.Success; }

        /// <summary>The readings tracked for the service position whose reading is of the meter from FROM to TO.</summary>
        public Result GetSewerTrackedReadings(int p_iServicePositionKey, int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo)
        {
            return Load(MeterReadings.Where(new SqlTerm("SRVPOSKEY = {0} AND READINGKEY IN (SELECT r.READINGKEY FROM SEWERMTRRDG r WHERE r.COMPKEY = {1}"
                + " AND r.READDTTM >= {2} AND r.READDTTM <= {3})", p_iServicePositionKey, p_iMeterKey, p_dtFrom, p_dtTo)));
        }
    }
}

namespace Welririx.Billing
{
    public interface IStormTrackedReading : IComponent
    {
        int StormTrackedReadingKey { get; set; }
        Welririx.AssetManagement.Storm.IMeterReading MeterReading { get; }
        IBill Bill { get; }
    }

    public interface IStormTrackedReadingCollection : IComponentCollection
    {
        Result GetStormTrackedReadings(int p_iServicePositionKey, int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo);
    }

    /// <summary>A storm meter reading billing tracked for a service position, and the bill it went on.</summary>
    [Serializable]
    public class StormTrackedReading : Component, IStormTrackedReading
    {
        public class Data : ComponentData<Data>
        {
            public int TRKRDGKEY;
            public int SRVPOSKEY;
            public int READINGKEY;
            public int BILLKEY;
            public override int GetColumnIndex(string name) { return 0; }
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("STORMTRKRDG", "Billing", "StormTrackedReading",
            "TRKRDGKEY:StormTrackedReadingKey:I", "SRVPOSKEY:ServicePosition:I", "READINGKEY:MeterReading:I", "BILLKEY:Bill:I");

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int StormTrackedReadingKey { get { return _data.TRKRDGKEY; } set { SetDataValue("TRKRDGKEY", value); } }

        public Welririx.AssetManagement.Storm.IMeterReading MeterReading
        {
            get
            {
                IComponent child = null;
                if (GetChild("Welririx.AssetManagement.Storm.MeterReading", "MeterReading", ref child, true).Code == ResultCode.NewInstance)
                {
                    var r = (Welririx.AssetManagement.Storm.MeterReading)child;
                    r.MeterReadingKey = _data.READINGKEY;
                    r.LoadByKey();
                }
                return (Welririx.AssetManagement.Storm.IMeterReading)child;
            }
        }

        public IBill Bill
        {
            get
            {
                IComponent child = null;
                if (GetChild("Welririx.Billing.Bill", "Bill", ref child, true).Code == ResultCode.NewInstance)
                    ((IBill)child).BillKey = _data.BILLKEY;
                return (IBill)child;
            }
        }
    }

    [Serializable]
    public class StormTrackedReadingCollection : ComponentCollection, IStormTrackedReadingCollection
    {
        private readonly StormTrackedReading.Data _data = new StormTrackedReading.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(StormTrackedReading).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = StormTrackedReading.TheSchema; return Result.Success; }

        /// <summary>The readings tracked for the service position whose reading is of the meter from FROM to TO.</summary>
        public Result GetStormTrackedReadings(int p_iServicePositionKey, int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo)
        {
            return Load(MeterReadings.Where(new SqlTerm("SRVPOSKEY = {0} AND READINGKEY IN (SELECT r.READINGKEY FROM STORMMTRRDG r WHERE r.COMPKEY = {1}"
                + " AND r.READDTTM >= {2} AND r.READDTTM <= {3})", p_iServicePositionKey, p_iMeterKey, p_dtFrom, p_dtTo)));
        }
    }
}
