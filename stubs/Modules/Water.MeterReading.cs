// Stand-in for the meter readings of the asset module Welririx.AssetManagement.Water (MeterReading,
// MeterReadingCollection): readings of a water meter, table WATERMTRRDG (stubs/Modules/Modules.sql), with the columns and
// members of every module's reading (MeterReadingQuery.cs); a water reading adds the high register, audit, problem and
// no-read flags, usage sums over a period, the billable usage in another unit, and the loads of cycle readings.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Modules;

namespace Welririx.AssetManagement.Water
{
    public interface IMeterReadingBase : IReading
    {
        IWaterMeter WaterMeter { get; set; }
    }

    public interface IMeterReading : IMeterReadingBase
    {
        double HighReading { get; set; }
        double HighUsage { get; set; }
        double CompoundUsage { get; }
        double HighBillableUsage { get; set; }
        double CompoundBillableUsage { get; }
        bool IsAudit { get; set; }
        string IsNoRead { get; set; }
        ReadingCode ProblemCode { get; }
        Result GetPreviousReading(bool p_bSkipNoReads);
        Result GetTotalUsageForPeriod(int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo, ref double p_dUsage);
        Result GetTotalHighUsageForPeriod(int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo, ref double p_dUsage);
        Result GetTotalBillableUsageForPeriod(int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo, ref double p_dUsage);
        Result ConvertBillableUsage(string p_sToUnit, double p_dUsage, ref double p_dConverted);
    }

    public interface IMeterReadingCollection : IComponentCollection
    {
        int MaxRecords { get; set; }
        Result GetCycleMeterReadings(int p_iMeterKey, int p_iAddressKey, int p_iPosition, bool p_bNewestFirst);
        Result GetReadings(int p_iAddressKey, int p_iPosition, DateTime p_dtFrom, DateTime p_dtTo, bool p_bNewestFirst);
        Result GetWaterMeterReadings(int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo);
    }

    /// <summary>A reading of a water meter.</summary>
    [Serializable]
    public class MeterReading : MeterReadingRecord<MeterReading.Data>, IMeterReading
    {
        [Serializable]
        public class Data : ReadingData<Data>
        {
            public string NOREAD = "";
            public double HIGHREADING;
            public double HIGHUSAGE;
            public double HIGHBILLUSAGE;
            public string ISAUDIT = "";
            public string PROBLEMCODE = "";
        }

        protected override string Table { get { return "WATERMTRRDG"; } }
        protected override string MeterName { get { return "WaterMeter"; } }
        protected override string MoreColumns
        {
            get { return "NOREAD:IsNoRead HIGHREADING:HighReading HIGHUSAGE:HighUsage HIGHBILLUSAGE:HighBillableUsage ISAUDIT:IsAudit PROBLEMCODE:ProblemCode"; }
        }

        public string IsNoRead { get { return D.NOREAD; } set { Set("NOREAD", value); } }
        public double HighReading { get { return D.HIGHREADING; } set { Set("HIGHREADING", value); } }
        public double HighUsage { get { return D.HIGHUSAGE; } set { Set("HIGHUSAGE", value); } }
        /// <summary>A dual-register meter's usage: both registers.</summary>
        public double CompoundUsage { get { return D.USAGE + D.HIGHUSAGE; } }
        public double HighBillableUsage { get { return D.HIGHBILLUSAGE; } set { Set("HIGHBILLUSAGE", value); } }
        public double CompoundBillableUsage { get { return D.BILLUSAGE + D.HIGHBILLUSAGE; } }
        public bool IsAudit { get { return D.ISAUDIT == "Y"; } set { Set("ISAUDIT", YN(value)); } }
        public ReadingCode ProblemCode { get { return new ReadingCode(D.PROBLEMCODE); } }

        /// <summary>The meter read (its asset key is this reading's COMPKEY).</summary>
        public IWaterMeter WaterMeter
        {
            get { return Meter<IWaterMeter>(); }
            set { SetChild(typeof(WaterMeter).FullName, MeterName, value); if (value != null) Set("COMPKEY", value.AssetKey); }
        }

        /// <summary>Loads into this reading the meter's last reading before this one's date (no-reads skipped where asked).</summary>
        public Result GetPreviousReading(bool p_bSkipNoReads)
        {
            // The meter first: a key set on it (LocationHistory.GetEstimatedWaterMeterReading sets WaterMeter.AssetKey) becomes COMPKEY.
            _ = WaterMeter;
            return PreviousReading(p_bSkipNoReads ? " AND COALESCE(NOREAD, '') <> 'Y'" : "");
        }

        public Result GetTotalUsageForPeriod(int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo, ref double p_dUsage)
        {
            return MeterReadings.Sum("WATERMTRRDG", "USAGE", p_iMeterKey, p_dtFrom, p_dtTo, ref p_dUsage);
        }

        public Result GetTotalHighUsageForPeriod(int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo, ref double p_dUsage)
        {
            return MeterReadings.Sum("WATERMTRRDG", "HIGHUSAGE", p_iMeterKey, p_dtFrom, p_dtTo, ref p_dUsage);
        }

        public Result GetTotalBillableUsageForPeriod(int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo, ref double p_dUsage)
        {
            return MeterReadings.Sum("WATERMTRRDG", "BILLUSAGE", p_iMeterKey, p_dtFrom, p_dtTo, ref p_dUsage);
        }

        /// <summary>Converts a usage in the meter's billing unit to P_STOUNIT (gallons, cubic feet, cubic meters).</summary>
        public Result ConvertBillableUsage(string p_sToUnit, double p_dUsage, ref double p_dConverted)
        {
            var meter = WaterMeter as WaterMeter;
            var from = meter == null ? "" : meter.BillingUnit;
            double a = CubicFeet(from), b = CubicFeet(p_sToUnit);
            if (a <= 0 || b <= 0)
                return new Result(ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
                    ServerApplication.Strings.LoadLocalString("Component_ErrorInvalidValue", "unit", "unit of volume", a <= 0 ? from : p_sToUnit));
            p_dConverted = p_dUsage * a / b;
            return Result.Success;
        }

        private static double CubicFeet(string unit)
        {
            switch ((unit ?? "").Trim().ToLowerInvariant())
            {
                case "cubic feet": return 1;
                case "gallons": return 1 / 7.48052;
                case "cubic meters": return 35.3147;
                default: return 0;
            }
        }
    }

    [Serializable]
    public class MeterReadingCollection : MeterReadingRecords<MeterReading, MeterReading.Data>, IMeterReadingCollection
    {
        /// <summary>The meter's cycle readings taken while it was at the address and position.</summary>
        public Result GetCycleMeterReadings(int p_iMeterKey, int p_iAddressKey, int p_iPosition, bool p_bNewestFirst)
        {
            return Load(null, MeterReadings.Where(new SqlTerm("WATERMTRRDG.COMPKEY = {0} AND WATERMTRRDG.ISCYCLE = 'Y'", p_iMeterKey),
                MeterReadings.AtLocation("WATERMTRRDG", p_iAddressKey, p_iPosition)), MeterReadings.ByDate(p_bNewestFirst), false, false, null);
        }

        public Result GetReadings(int p_iAddressKey, int p_iPosition, DateTime p_dtFrom, DateTime p_dtTo, bool p_bNewestFirst)
        {
            return AtLocation(p_iAddressKey, p_iPosition, p_dtFrom, p_dtTo, p_bNewestFirst);
        }

        public Result GetWaterMeterReadings(int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo) { return OfMeter(p_iMeterKey, p_dtFrom, p_dtTo); }
    }
}
