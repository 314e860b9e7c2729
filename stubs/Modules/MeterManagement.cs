// Stand-in for the product module Welririx.MeterManagement.Water: usage-estimate setups (USGESTSETUP: in order, a
// condition and a usage formula, each an event handler run by ServerApplication.InvokeSpecificEvent), the formulas
// the setups name (UsageEstimateFormulas: they ask the location history for its usage statistics), route addresses
// (RTADDR: the addresses and positions of a reading route) and the usage types. Tables in stubs/Modules/Modules.sql.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Modules;

namespace Welririx.MeterManagement.Water
{
    /// <summary>Which register's usage: the standard (low), the high, or both (compounded).</summary>
    public enum UsageType
    {
        Standard,
        High,
        Compounded
    }

    /// <summary>The default single-read estimations (declared; only code outside the jobs names them).</summary>
    public interface IUsageEstimationSetup : IComponent
    {
        Result DefaultSingleCycleReadEstimation(bool p_bHigh, int p_iAddressKey, int p_iPosition, Welririx.AssetManagement.Water.IMeterReading p_oReading,
            out double p_dUsage, out bool p_bIsException, out string p_sExceptionMsg);
        Result DefaultSingleNonCycleReadEstimation(bool p_bHigh, int p_iAddressKey, int p_iPosition, Welririx.AssetManagement.Water.IMeterReading p_oReading,
            out double p_dUsage, out bool p_bIsException, out string p_sExceptionMsg);
    }

    /// <summary>A formula of a setup: the event handler that runs it.</summary>
    public class EstimateFormula
    {
        public EstimateFormula(int handlerKey) { HandlerKey = handlerKey; }
        public int HandlerKey { get; private set; }
    }

    public interface IUsageEstimateSetup : IComponent
    {
        int SetupKey { get; set; }
        EstimateFormula ConditionFormula { get; }
        EstimateFormula UsageEstimateFormula { get; }
    }

    public interface IUsageEstimateSetupCollection : IComponentCollection
    {
        Result LoadUsageEstimateSetups();
    }

    /// <summary>A usage-estimate setup: its order, the condition's handler and the usage formula's handler.</summary>
    [Serializable]
    public class UsageEstimateSetup : Component, IUsageEstimateSetup
    {
        public class Data : ComponentData<Data>
        {
            public int SETUPKEY;
            public int SEQ;
            public string DESCRIPT = "";
            public int CONDHANDLER;
            public int USGHANDLER;
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("USGESTSETUP", "MeterManagement.Water", "UsageEstimateSetup",
            "SETUPKEY:SetupKey:I", "SEQ:Sequence:I", "DESCRIPT:Description:V", "CONDHANDLER:ConditionHandler:I", "USGHANDLER:UsageHandler:I");

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }
        private void Auto(string column) { if (CanAutoLoad(column)) LoadByKey(); }

        public int SetupKey { get { return _data.SETUPKEY; } set { SetDataValue("SETUPKEY", value); } }
        public int Sequence { get { Auto("SEQ"); return _data.SEQ; } set { SetDataValue("SEQ", value); } }
        public string Description { get { Auto("DESCRIPT"); return _data.DESCRIPT; } set { SetDataValue("DESCRIPT", value); } }
        public int ConditionHandler { get { Auto("CONDHANDLER"); return _data.CONDHANDLER; } set { SetDataValue("CONDHANDLER", value); } }
        public int UsageHandler { get { Auto("USGHANDLER"); return _data.USGHANDLER; } set { SetDataValue("USGHANDLER", value); } }
        public EstimateFormula ConditionFormula { get { return new EstimateFormula(ConditionHandler); } }
        public EstimateFormula UsageEstimateFormula { get { return new EstimateFormula(UsageHandler); } }
    }

    [Serializable]
    public class UsageEstimateSetupCollection : ComponentCollection, IUsageEstimateSetupCollection
    {
        private readonly UsageEstimateSetup.Data _data = new UsageEstimateSetup.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(UsageEstimateSetup).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = UsageEstimateSetup.TheSchema; return Result.Success; }

        /// <summary>Every setup, in its order.</summary>
        public Result LoadUsageEstimateSetups()
        {
            var order = new DBOperativeCollection();
            order.Add(new IDOperativeByCommonID("MeterManagement", "UsageEstimateSetup.Sequence", OrderByDirection.Ascending));
            return Load(null, null, order, false, false, null);
        }
    }

    /// <summary>
    /// Formulas a setup can name as its event handlers (EVENTHANDLER rows name the class and method). Each takes the
    /// reading being estimated, its meter, the location history of the meter and the service position (null without
    /// the Billing licence).
    /// </summary>
    public static class UsageEstimateFormulas
    {
        /// <summary>Condition: the location has an account service position.</summary>
        public static bool HasServicePosition(Welririx.AssetManagement.Water.IMeterReading reading, Welririx.AssetManagement.Water.IWaterMeter meter,
            Welririx.AssetManagement.ILocationHistory location, Welririx.Billing.IAccountServicePosition position)
        {
            return position != null && !((Welririx.Core.Business.Component)position).IsNullRecOrEmpty;
        }

        /// <summary>Condition: always met.</summary>
        public static bool Always(Welririx.AssetManagement.Water.IMeterReading reading, Welririx.AssetManagement.Water.IWaterMeter meter,
            Welririx.AssetManagement.ILocationHistory location, Welririx.Billing.IAccountServicePosition position)
        {
            return true;
        }

        /// <summary>Usage: the average of the location's last three cycle reads.</summary>
        public static double AverageOfLastThreeCycleReads(Welririx.AssetManagement.Water.IMeterReading reading, Welririx.AssetManagement.Water.IWaterMeter meter,
            Welririx.AssetManagement.ILocationHistory location, Welririx.Billing.IAccountServicePosition position)
        {
            double usage;
            var result = ((Welririx.AssetManagement.LocationHistory)location).GetAVGLastNCycleReads(location.Address.AddressKey, location.Position,
                reading.ReadingDateTime, 3, out usage);
            if (!result.IsSuccess) throw new ResultException(result);
            return usage;
        }

        /// <summary>Usage: the location's usage in the same month a year before.</summary>
        public static double SameMonthLastYear(Welririx.AssetManagement.Water.IMeterReading reading, Welririx.AssetManagement.Water.IWaterMeter meter,
            Welririx.AssetManagement.ILocationHistory location, Welririx.Billing.IAccountServicePosition position)
        {
            double usage;
            var result = ((Welririx.AssetManagement.LocationHistory)location).GetSameMonthAVGLastNYears(location.Address.AddressKey, location.Position,
                reading.ReadingDateTime, 1, out usage);
            if (!result.IsSuccess) throw new ResultException(result);
            return usage;
        }
    }

    public interface IRouteAddresses : IComponent
    {
        Welririx.Property.IAddress Address { get; set; }
        int Position { get; set; }
    }

    public interface IRouteAddressesCollection : IComponentCollection
    {
        int Route { get; set; }
    }

    /// <summary>An address and position on a reading route.</summary>
    [Serializable]
    public class RouteAddresses : Component, IRouteAddresses
    {
        public class Data : ComponentData<Data>
        {
            public int RTADDRKEY;
            public int ROUTEKEY;
            public int ADDRKEY;
            public int POS;
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("RTADDR", "MeterManagement.Water", "RouteAddresses",
            "RTADDRKEY:RouteAddressKey:I", "ROUTEKEY:Route:I", "ADDRKEY:Address:I", "POS:Position:I");

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }
        private void Auto(string column) { if (CanAutoLoad(column)) LoadByKey(); }

        public int RouteAddressKey { get { return _data.RTADDRKEY; } set { SetDataValue("RTADDRKEY", value); } }
        public int Route { get { Auto("ROUTEKEY"); return _data.ROUTEKEY; } set { SetDataValue("ROUTEKEY", value); } }
        public int Position { get { Auto("POS"); return _data.POS; } set { SetDataValue("POS", value); } }

        public Welririx.Property.IAddress Address
        {
            get
            {
                Auto("ADDRKEY");
                IComponent child = null;
                if (GetChild("Welririx.Property.Address", "Address", ref child, true).Code == ResultCode.NewInstance)
                    ((Welririx.Property.IAddress)child).AddressKey = _data.ADDRKEY;
                return (Welririx.Property.IAddress)child;
            }
            set { SetChild("Welririx.Property.Address", "Address", value); SetDataValue("ADDRKEY", value == null ? 0 : value.AddressKey); }
        }
    }

    [Serializable]
    public class RouteAddressesCollection : ComponentCollection, IRouteAddressesCollection
    {
        private readonly RouteAddresses.Data _data = new RouteAddresses.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(RouteAddresses).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = RouteAddresses.TheSchema; return Result.Success; }

        /// <summary>The route whose addresses a load reads.</summary>
        public int Route { get { return _data.ROUTEKEY; } set { SetDataValue("ROUTEKEY", value); } }
    }
}
