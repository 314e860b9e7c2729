// Stand-in for the meter readings of the asset module Welririx.AssetManagement.Water (the rest of MeterReading and
// MeterReadingCollection, beside Water.MeterReading.cs): usage, flags and codes of a reading, its meter, the previous
// reading, usage sums over a period, and the collection's loads by meter, by location and by period.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Modules;

namespace Welririx.AssetManagement.Water
{
    public partial interface IMeterReadingBase
    {
        IWaterMeter WaterMeter { get; set; }
    }

    public partial interface IMeterReading
    {
        int ReadingKey { get; set; }
        double HighReading { get; set; }
        double Usage { get; set; }
        double HighUsage { get; set; }
        double CompoundUsage { get; }
        double BillableUsage { get; set; }
        double HighBillableUsage { get; set; }
        double CompoundBillableUsage { get; }
        bool IsCycle { get; set; }
        bool IsAudit { get; set; }
        bool IsEstimate { get; set; }
        bool IsInitial { get; set; }
        bool IsFinal { get; set; }
        bool IsReadyToBill { get; set; }
        string IsNoRead { get; set; }
        ReadingCode ReaderCode { get; }
        ReadingCode ProblemCode { get; }
        ReadingCode Source { get; }
        ReadingCode Reason { get; }
        ReadingPerson ReadBy { get; }
        string FieldNotes { get; set; }
        int Inspection { get; set; }
        Result CopyFrom(IComponent source);
        Result GetPreviousReading(bool p_bSkipNoReads);
        Result GetTotalUsageForPeriod(int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo, ref double p_dUsage);
        Result GetTotalHighUsageForPeriod(int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo, ref double p_dUsage);
        Result GetTotalBillableUsageForPeriod(int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo, ref double p_dUsage);
        Result ConvertBillableUsage(string p_sToUnit, double p_dUsage, ref double p_dConverted);
    }

    public partial interface IMeterReadingCollection
    {
        int MaxRecords { get; set; }
        Result GetCycleMeterReadings(int p_iMeterKey, int p_iAddressKey, int p_iPosition, bool p_bNewestFirst);
        Result GetReadings(int p_iAddressKey, int p_iPosition, DateTime p_dtFrom, DateTime p_dtTo, bool p_bNewestFirst);
        Result GetWaterMeterReadings(int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo);
    }

    public partial class MeterReading
    {
        public partial class Data
        {
            public double HIGHREADING;
            public double USAGE;
            public double HIGHUSAGE;
            public double BILLUSAGE;
            public double HIGHBILLUSAGE;
            public string ISCYCLE = "";
            public string ISAUDIT = "";
            public string ISEST = "";
            public string ISINIT = "";
            public string ISFINAL = "";
            public string READYTOBILL = "";
            public string READERCODE = "";
            public string PROBLEMCODE = "";
            public string READBY = "";
            public string SOURCE = "";
            public string REASON = "";
            public string FIELDNOTES = "";
            public int INSPKEY;
        }

        static MeterReading()
        {
            MeterReadings.AddColumns(TheSchema, "HIGHREADING:HighReading:F", "USAGE:Usage:F", "HIGHUSAGE:HighUsage:F", "BILLUSAGE:BillableUsage:F",
                "HIGHBILLUSAGE:HighBillableUsage:F", "ISCYCLE:IsCycle:V", "ISAUDIT:IsAudit:V", "ISEST:IsEstimate:V", "ISINIT:IsInitial:V",
                "ISFINAL:IsFinal:V", "READYTOBILL:IsReadyToBill:V", "READERCODE:ReaderCode:V", "PROBLEMCODE:ProblemCode:V", "READBY:ReadBy:V",
                "SOURCE:Source:V", "REASON:Reason:V", "FIELDNOTES:FieldNotes:V", "INSPKEY:Inspection:I");
        }

        private static string YN(bool b) { return b ? "Y" : "N"; }

        public int ReadingKey { get { return _data.READINGKEY; } set { SetDataValue("READINGKEY", value); } }
        public double HighReading { get { return _data.HIGHREADING; } set { SetDataValue("HIGHREADING", value); } }
        public double Usage { get { return _data.USAGE; } set { SetDataValue("USAGE", value); } }
        public double HighUsage { get { return _data.HIGHUSAGE; } set { SetDataValue("HIGHUSAGE", value); } }
        /// <summary>A dual-register meter's usage: both registers.</summary>
        public double CompoundUsage { get { return _data.USAGE + _data.HIGHUSAGE; } }
        public double BillableUsage { get { return _data.BILLUSAGE; } set { SetDataValue("BILLUSAGE", value); } }
        public double HighBillableUsage { get { return _data.HIGHBILLUSAGE; } set { SetDataValue("HIGHBILLUSAGE", value); } }
        public double CompoundBillableUsage { get { return _data.BILLUSAGE + _data.HIGHBILLUSAGE; } }
        public bool IsCycle { get { return _data.ISCYCLE == "Y"; } set { SetDataValue("ISCYCLE", YN(value)); } }
        public bool IsAudit { get { return _data.ISAUDIT == "Y"; } set { SetDataValue("ISAUDIT", YN(value)); } }
        public bool IsEstimate { get { return _data.ISEST == "Y"; } set { SetDataValue("ISEST", YN(value)); } }
        public bool IsInitial { get { return _data.ISINIT == "Y"; } set { SetDataValue("ISINIT", YN(value)); } }
        public bool IsFinal { get { return _data.ISFINAL == "Y"; } set { SetDataValue("ISFINAL", YN(value)); } }
        public bool IsReadyToBill { get { return _data.READYTOBILL == "Y"; } set { SetDataValue("READYTOBILL", YN(value)); } }
        public ReadingCode ReaderCode { get { return new ReadingCode(_data.READERCODE); } }
        public ReadingCode ProblemCode { get { return new ReadingCode(_data.PROBLEMCODE); } }
        public ReadingCode Source { get { return new ReadingCode(_data.SOURCE); } }
        public ReadingCode Reason { get { return new ReadingCode(_data.REASON); } }
        public ReadingPerson ReadBy { get { return new ReadingPerson(_data.READBY); } }
        public string FieldNotes { get { return _data.FIELDNOTES; } set { SetDataValue("FIELDNOTES", value); } }
        public int Inspection { get { return _data.INSPKEY; } set { SetDataValue("INSPKEY", value); } }

        /// <summary>The meter read (its asset key is this reading's COMPKEY).</summary>
        public IWaterMeter WaterMeter
        {
            get
            {
                IComponent child = null;
                var r = GetChild("Welririx.AssetManagement.Water.WaterMeter", "WaterMeter", ref child, true);
                var meter = child as IWaterMeter;
                if (meter == null) return null;
                if (r.Code == ResultCode.NewInstance) { if (_data.COMPKEY != 0) meter.AssetKey = _data.COMPKEY; }
                else if (meter.AssetKey != _data.COMPKEY) SetDataValue("COMPKEY", meter.AssetKey);
                return meter;
            }
            set { SetChild("Welririx.AssetManagement.Water.WaterMeter", "WaterMeter", value); if (value != null) SetDataValue("COMPKEY", value.AssetKey); }
        }

        private int MeterKey() { var m = WaterMeter; return _data.COMPKEY; }

        /// <summary>Loads into this reading the meter's last reading before this one's date (no-reads skipped where asked).</summary>
        public Result GetPreviousReading(bool p_bSkipNoReads)
        {
            var rows = Welririx.Core.Data.Database.Query("SELECT READINGKEY FROM WATERMTRRDG WHERE COMPKEY = @p0 AND READDTTM < @p1"
                + (p_bSkipNoReads ? " AND COALESCE(NOREAD, '') <> 'Y'" : "") + " ORDER BY READDTTM DESC LIMIT 1", MeterKey(), _data.READDTTM);
            if (rows.Count == 0) return Result.NoDataFound;
            ReadingKey = Convert.ToInt32(rows[0]["READINGKEY"]);
            return LoadByKey();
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

    public partial class MeterReadingCollection
    {
        /// <summary>The meter's cycle readings taken while it was at the address and position.</summary>
        public Result GetCycleMeterReadings(int p_iMeterKey, int p_iAddressKey, int p_iPosition, bool p_bNewestFirst)
        {
            return Load(null, MeterReadings.Where(new SqlTerm("WATERMTRRDG.COMPKEY = {0} AND WATERMTRRDG.ISCYCLE = 'Y'", p_iMeterKey),
                MeterReadings.AtLocation("WATERMTRRDG", p_iAddressKey, p_iPosition)), MeterReadings.ByDate(p_bNewestFirst), false, false, null);
        }

        /// <summary>The readings of the meters at the address and position from FROM to TO.</summary>
        public Result GetReadings(int p_iAddressKey, int p_iPosition, DateTime p_dtFrom, DateTime p_dtTo, bool p_bNewestFirst)
        {
            return Load(null, MeterReadings.Where(new SqlTerm("WATERMTRRDG.READDTTM >= {0} AND WATERMTRRDG.READDTTM <= {1}", p_dtFrom, p_dtTo),
                MeterReadings.AtLocation("WATERMTRRDG", p_iAddressKey, p_iPosition)), MeterReadings.ByDate(p_bNewestFirst), false, false, null);
        }

        /// <summary>The meter's readings from FROM to TO, oldest first.</summary>
        public Result GetWaterMeterReadings(int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo)
        {
            return Load(null, MeterReadings.Where(new SqlTerm("WATERMTRRDG.COMPKEY = {0} AND WATERMTRRDG.READDTTM >= {1} AND WATERMTRRDG.READDTTM <= {2}",
                p_iMeterKey, p_dtFrom, p_dtTo)), MeterReadings.ByDate(false), false, false, null);
        }
    }
}
