// Stand-in for the meter readings of the asset module Welririx.AssetManagement.Storm (MeterReading,
// MeterReadingCollection): readings of a storm meter, table STORMMTRRDG (stubs/Modules/Modules.sql), with the columns and
// members of every module's reading (MeterReadingQuery.cs); the meter read is the StormMeter.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Modules;

namespace Welririx.AssetManagement.Storm
{
    public interface IMeterReadingBase : IReading
    {
    }

    public interface IMeterReading : IMeterReadingBase
    {
        IBaseAsset StormMeter { get; }
        Result GetPreviousReading();
    }

    public interface IMeterReadingCollection : IComponentCollection
    {
        int MaxRecords { get; set; }
        Result GetReadings(int p_iAddressKey, int p_iPosition, DateTime p_dtFrom, DateTime p_dtTo);
        Result GetStormMeterReadings(int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo);
    }

    /// <summary>A reading of a storm meter.</summary>
    [Serializable]
    public class MeterReading : MeterReadingRecord<MeterReading.Data>, IMeterReading
    {
        [Serializable] public class Data : ReadingData<Data> { }
        protected override string Table { get { return "STORMMTRRDG"; } }
        protected override string MeterName { get { return "StormMeter"; } }
        public IBaseAsset StormMeter { get { return Meter<IBaseAsset>(); } }
        public Result GetPreviousReading() { return PreviousReading(""); }
    }

    [Serializable]
    public class MeterReadingCollection : MeterReadingRecords<MeterReading, MeterReading.Data>, IMeterReadingCollection
    {
        /// <summary>The readings of the meters at the address and position from FROM to TO, newest first.</summary>
        public Result GetReadings(int p_iAddressKey, int p_iPosition, DateTime p_dtFrom, DateTime p_dtTo) { return AtLocation(p_iAddressKey, p_iPosition, p_dtFrom, p_dtTo, true); }
        public Result GetStormMeterReadings(int p_iMeterKey, DateTime p_dtFrom, DateTime p_dtTo) { return OfMeter(p_iMeterKey, p_dtFrom, p_dtTo); }
    }
}
