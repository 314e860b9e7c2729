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
    /// <summary>A meter reading (of the module's type TREADING) billing tracked for a service position, and the bill it went on.</summary>
    public interface ITrackedReading<TReading> : IComponent
    {
        TReading MeterReading { get; }
        IBill Bill { get; }
    }

    /// <summary>A row of a tracked-reading table (WATERTRKRDG, SEWERTRKRDG, STORMTRKRDG): the service position, the reading, the bill.</summary>
    [Serializable]
    public abstract class TrackedReading<TReading> : Component, ITrackedReading<TReading> where TReading : class, IComponent
    {
        public class Data : ComponentData<Data>
        {
            public int TRKRDGKEY;
            public int SRVPOSKEY;
            public int READINGKEY;
            public int BILLKEY;
        }

        /// <summary>The tracked-reading table NAME, its rows named COMMONID.</summary>
        protected static SchemaTable TrackedSchema(string name, string commonId)
        {
            return RecordSchema.Build(name, "Billing", commonId, "TRKRDGKEY:" + commonId + "Key:I", "SRVPOSKEY:ServicePosition:I", "READINGKEY:MeterReading:I", "BILLKEY:Bill:I");
        }

        protected abstract SchemaTable Table { get; }
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = Table; return Result.Success; }

        protected int Key { get { return _data.TRKRDGKEY; } set { SetDataValue("TRKRDGKEY", value); } }

        /// <summary>The reading, loaded by its key.</summary>
        public TReading MeterReading
        {
            get
            {
                IComponent child = null;
                if (GetChild(typeof(TReading).FullName, "MeterReading", ref child, true).Code == ResultCode.NewInstance)
                {
                    child.SetProperty("MeterReadingKey", _data.READINGKEY);
                    child.LoadByKey();
                }
                return (TReading)child;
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

    /// <summary>The tracked readings of one table.</summary>
    [Serializable]
    public abstract class TrackedReadings<TItem, TReading> : ComponentCollection where TItem : TrackedReading<TReading>, new() where TReading : class, IComponent
    {
        private readonly TrackedReading<TReading>.Data _data = new TrackedReading<TReading>.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(TItem).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { return new TItem().GetSchema(out oTable); }

        /// <summary>The readings tracked for the service position whose reading (in the table READINGS) is of the meter from FROM to TO.</summary>
        protected Result Tracked(string readings, int servicePosition, int meter, DateTime from, DateTime to)
        {
            return Load(MeterReadings.Where(new SqlTerm("SRVPOSKEY = {0} AND READINGKEY IN (SELECT r.READINGKEY FROM " + readings + " r WHERE r.COMPKEY = {1}"
                + " AND r.READDTTM >= {2} AND r.READDTTM <= {3})", servicePosition, meter, from, to)));
        }
    }

    public interface IWaterTrackedReading : ITrackedReading<Welririx.AssetManagement.Water.IMeterReading>
    {
        int WaterTrackedReadingKey { get; set; }
    }

    public interface IWaterTrackedReadingCollection : IComponentCollection
    {
        Result GetWaterTrackedReadings(int p_iServicePositionKey, int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo);
    }

    [Serializable]
    public class WaterTrackedReading : TrackedReading<Welririx.AssetManagement.Water.IMeterReading>, IWaterTrackedReading
    {
        internal static readonly SchemaTable TheSchema = TrackedSchema("WATERTRKRDG", "WaterTrackedReading");
        protected override SchemaTable Table { get { return TheSchema; } }
        public int WaterTrackedReadingKey { get { return Key; } set { Key = value; } }
    }

    [Serializable]
    public class WaterTrackedReadingCollection : TrackedReadings<WaterTrackedReading, Welririx.AssetManagement.Water.IMeterReading>, IWaterTrackedReadingCollection
    {
        public Result GetWaterTrackedReadings(int p_iServicePositionKey, int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo)
        {
            return Tracked("WATERMTRRDG", p_iServicePositionKey, p_iMeterKey, p_dtFrom, p_dtTo);
        }
    }

    public interface ISewerTrackedReading : ITrackedReading<Welririx.AssetManagement.Sewer.IMeterReading>
    {
        int SewerTrackedReadingKey { get; set; }
    }

    public interface ISewerTrackedReadingCollection : IComponentCollection
    {
        Result GetSewerTrackedReadings(int p_iServicePositionKey, int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo);
    }

    [Serializable]
    public class SewerTrackedReading : TrackedReading<Welririx.AssetManagement.Sewer.IMeterReading>, ISewerTrackedReading
    {
        internal static readonly SchemaTable TheSchema = TrackedSchema("SEWERTRKRDG", "SewerTrackedReading");
        protected override SchemaTable Table { get { return TheSchema; } }
        public int SewerTrackedReadingKey { get { return Key; } set { Key = value; } }
    }

    [Serializable]
    public class SewerTrackedReadingCollection : TrackedReadings<SewerTrackedReading, Welririx.AssetManagement.Sewer.IMeterReading>, ISewerTrackedReadingCollection
    {
        public Result GetSewerTrackedReadings(int p_iServicePositionKey, int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo)
        {
            return Tracked("SEWERMTRRDG", p_iServicePositionKey, p_iMeterKey, p_dtFrom, p_dtTo);
        }
    }

    public interface IStormTrackedReading : ITrackedReading<Welririx.AssetManagement.Storm.IMeterReading>
    {
        int StormTrackedReadingKey { get; set; }
    }

    public interface IStormTrackedReadingCollection : IComponentCollection
    {
        Result GetStormTrackedReadings(int p_iServicePositionKey, int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo);
    }

    [Serializable]
    public class StormTrackedReading : TrackedReading<Welririx.AssetManagement.Storm.IMeterReading>, IStormTrackedReading
    {
        internal static readonly SchemaTable TheSchema = TrackedSchema("STORMTRKRDG", "StormTrackedReading");
        protected override SchemaTable Table { get { return TheSchema; } }
        public int StormTrackedReadingKey { get { return Key; } set { Key = value; } }
    }

    [Serializable]
    public class StormTrackedReadingCollection : TrackedReadings<StormTrackedReading, Welririx.AssetManagement.Storm.IMeterReading>, IStormTrackedReadingCollection
    {
        public Result GetStormTrackedReadings(int p_iServicePositionKey, int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo)
        {
            return Tracked("STORMMTRRDG", p_iServicePositionKey, p_iMeterKey, p_dtFrom, p_dtTo);
        }
    }
}
