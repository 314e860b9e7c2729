// Stand-in for the meter readings of the asset module Welririx.AssetManagement.Storm (the rest of MeterReading and
// MeterReadingCollection, beside Storm.MeterReading.cs): usage, flags and codes of a reading, its meter (StormMeter,
// by moniker), the previous reading, and the collection's loads by location and by period.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Modules;

namespace Welririx.AssetManagement.Storm
{
    public partial interface IMeterReading
    {
        int ReadingKey { get; set; }
        IBaseAsset StormMeter { get; }
        double Usage { get; set; }
        double BillableUsage { get; set; }
        bool IsCycle { get; set; }
        bool IsEstimate { get; set; }
        bool IsInitial { get; set; }
        bool IsFinal { get; set; }
        bool IsReadyToBill { get; set; }
        ReadingCode ReaderCode { get; }
        ReadingCode Source { get; }
        ReadingCode Reason { get; }
        ReadingPerson ReadBy { get; }
        string FieldNotes { get; set; }
        int Inspection { get; set; }
        Result CopyFrom(IComponent source);
        Result GetPreviousReading();
    }

    public partial interface IMeterReadingCollection
    {
        int MaxRecords { get; set; }
        Result GetReadings(int p_iAddressKey, int p_iPosition, DateTime p_dtFrom, DateTime p_dtTo);
        Result GetStormMeterReadings(int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo);
    }

    public partial class MeterReading
    {
        public partial class Data
        {
            public double USAGE;
            public double BILLUSAGE;
            public string ISCYCLE = "";
            public string ISEST = "";
            public string ISINIT = "";
            public string ISFINAL = "";
            public string READYTOBILL = "";
            public string READERCODE = "";
            public string READBY = "";
            public string SOURCE = "";
            public string REASON = "";
            public string FIELDNOTES = "";
            public int INSPKEY;
        }

        static MeterReading()
        {
            MeterReadings.AddColumns(TheSchema, "USAGE:Usage:F", "BILLUSAGE:BillableUsage:F", "ISCYCLE:IsCycle:V", "ISEST:IsEstimate:V",
                "ISINIT:IsInitial:V", "ISFINAL:IsFinal:V", "READYTOBILL:IsReadyToBill:V", "READERCODE:ReaderCode:V", "READBY:ReadBy:V",
                "SOURCE:Source:V", "REASON:Reason:V", "FIELDNOTES:FieldNotes:V", "INSPKEY:Inspection:I");
        }

        private static string YN(bool b) { return b ? "Y" : "N"; }

        public int ReadingKey { get { return _data.READINGKEY; } set { SetDataValue("READINGKEY", value); } }
        public double Usage { get { return _data.USAGE; } set { SetDataValue("USAGE", value); } }
        public double BillableUsage { get { return _data.BILLUSAGE; } set { SetDataValue("BILLUSAGE", value); } }
        public bool IsCycle { get { return _data.ISCYCLE == "Y"; } set { SetDataValue("ISCYCLE", YN(value)); } }
        public bool IsEstimate { get { return _data.ISEST == "Y"; } set { SetDataValue("ISEST", YN(value)); } }
        public bool IsInitial { get { return _data.ISINIT == "Y"; } set { SetDataValue("ISINIT", YN(value)); } }
        public bool IsFinal { get { return _data.ISFINAL == "Y"; } set { SetDataValue("ISFINAL", YN(value)); } }
        public bool IsReadyToBill { get { return _data.READYTOBILL == "Y"; } set { SetDataValue("READYTOBILL", YN(value)); } }
        public ReadingCode ReaderCode { get { return new ReadingCode(_data.READERCODE); } }
        public ReadingCode Source { get { return new ReadingCode(_data.SOURCE); } }
        public ReadingCode Reason { get { return new ReadingCode(_data.REASON); } }
        public ReadingPerson ReadBy { get { return new ReadingPerson(_data.READBY); } }
        public string FieldNotes { get { return _data.FIELDNOTES; } set { SetDataValue("FIELDNOTES", value); } }
        public int Inspection { get { return _data.INSPKEY; } set { SetDataValue("INSPKEY", value); } }

        /// <summary>The meter read: the Storm module's meter component (StormMeter) for this reading's asset key.</summary>
        public IBaseAsset StormMeter
        {
            get
            {
                IComponent child = null;
                var r = GetChild("Welririx.AssetManagement.Storm.StormMeter", "StormMeter", ref child, true);
                var meter = child as IBaseAsset;
                if (meter != null && r.Code == ResultCode.NewInstance) meter.AssetKey = _data.COMPKEY;
                return meter;
            }
        }

        /// <summary>Loads into this reading the meter's last reading before this one's date.</summary>
        public Result GetPreviousReading()
        {
            var rows = Welririx.Core.Data.Database.Query("SELECT READINGKEY FROM STORMMTRRDG WHERE COMPKEY = @p0 AND READDTTM < @p1 ORDER BY READDTTM DESC LIMIT 1",
                _data.COMPKEY, _data.READDTTM);
            if (rows.Count == 0) return Result.NoDataFound;
            ReadingKey = Convert.ToInt32(rows[0]["READINGKEY"]);
            return LoadByKey();
        }
    }

    public partial class MeterReadingCollection
    {
        /// <summary>The readings of the meters at the address and position from FROM to TO, newest first.</summary>
        public Result GetReadings(int p_iAddressKey, int p_iPosition, DateTime p_dtFrom, DateTime p_dtTo)
        {
            return Load(null, MeterReadings.Where(new SqlTerm("STORMMTRRDG.READDTTM >= {0} AND STORMMTRRDG.READDTTM <= {1}", p_dtFrom, p_dtTo),
                MeterReadings.AtLocation("STORMMTRRDG", p_iAddressKey, p_iPosition)), MeterReadings.ByDate(true), false, false, null);
        }

        /// <summary>The meter's readings from FROM to TO, oldest first.</summary>
        public Result GetStormMeterReadings(int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo)
        {
            return Load(null, MeterReadings.Where(new SqlTerm("STORMMTRRDG.COMPKEY = {0} AND STORMMTRRDG.READDTTM >= {1} AND STORMMTRRDG.READDTTM <= {2}",
                p_iMeterKey, p_dtFrom, p_dtTo)), MeterReadings.ByDate(false), false, false, null);
        }
    }
}
