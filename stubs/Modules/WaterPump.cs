// Stand-in for the asset module Welririx.AssetManagement.Water: the water pump, an equipment asset (table WPUMP) whose
// usage is read from its usage readings, so the average-monthly-usage batch takes it (IAvgMonthlyUsageAsset): its
// readings, their values and dates, and the exception checks come from AverageMonthlyUsageService.
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Modules;

namespace Welririx.AssetManagement.Water
{
    [Serializable]
    public class WaterPump : Welririx.AssetManagement.EquipmentAsset, IAvgMonthlyUsageAsset, IWaterPump
    {
        [Serializable]
        public class Data : ComponentData<Data>
        {
            public int COMPKEY; public int COMPTYPE; public string UNITID; public string UNITTYPE; public string UNITDESC;
            public int ADDRKEY; public string AREA; public string DISTRICT; public string LOC; public string SUBAREA;
            public double XCOORD; public double YCOORD; public double ZCOORD; public int GISSTATIC; public DateTime INSTDATE;
            public double AVGMONUSG; public short EXPECTLIFE; public string EXPECTUOM; public int MFGKEY; public string MODELNO;
            public int MTBF; public int POSITION; public decimal PURCCOST; public DateTime PURCDATE; public string SERNO;
            public double USGTOT; public string USGUOM;
            public string ADDBY; public DateTime ADDDTTM; public string MODBY; public DateTime MODDTTM;
        }

        private static SchemaTable _schema;
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            if (_schema == null)
                _schema = ModuleSchema.Build("WPUMP", "AssetManagement.Water", "WaterPump", typeof(WaterPump).FullName,
                    "COMPKEY:Asset:I", "COMPTYPE:AssetType:I", "UNITID:ID:V", "UNITTYPE:UnitType:V", "UNITDESC:UnitDesc:V",
                    "ADDRKEY:Address:I", "AREA:Area:V", "DISTRICT:District:V", "LOC:Location:V", "SUBAREA:SubArea:V",
                    "XCOORD:XCoordinate:F", "YCOORD:YCoordinate:F", "ZCOORD:ZCoordinate:F", "GISSTATIC:GISStaticIdentifier:I",
                    "INSTDATE:InstalledDate:T", "AVGMONUSG:AverageMonthlyUsage:F", "EXPECTLIFE:ExpectedLife:I", "EXPECTUOM:ExpectedLifeUOM:V",
                    "MFGKEY:Manufacturer:I", "MODELNO:ModelNumber:V", "MTBF:MTBF:I", "POSITION:Position:I", "PURCCOST:PurchaseCost:N",
                    "PURCDATE:PurchaseDate:T", "SERNO:SerialNumber:V", "USGTOT:TotalUsage:F", "USGUOM:UsageUOM:V",
                    "ADDBY:AddedBy:V", "ADDDTTM:AddedDateTime:T", "MODBY:ModifiedBy:V", "MODDTTM:ModifiedDateTime:T");
            oTable = _schema;
            return Result.Success;
        }

        public DateTime InstalledDate
        {
            get { if (CanAutoLoad("INSTDATE")) LoadByKey(); return _data.INSTDATE; }
            set { SetDataValue("INSTDATE", value); }
        }

        // The average-monthly-usage batch: readings are usage readings (USGREADING) of this asset.

        private AssetAvgMonthlyUsageAttributes _attributes;

        public AssetAvgMonthlyUsageAttributes AvgMonthlyUsageAttributes
        {
            get { return _attributes ?? (_attributes = new AssetAvgMonthlyUsageAttributes(this)); }
            set { _attributes = value; }
        }

        /// <summary>
        /// The install date at the asset's current location, from its location history (LocationHistory);
        /// where that component is not in the build, the pump's own install date.
        /// </summary>
        public DateTime InstalledDateAtCurrentLocation
        {
            get
            {
                if (ServerApplication.FindType(typeof(ILocationHistoryCollection).FullName) == null) return InstalledDate;
                return AverageMonthlyUsageService.GetInstalledDateAtCurrentLocation(AssetKey, InstalledDate);
            }
        }

        public IComponentCollection GetReadings(DateTime startDate, DateTime endDate)
        {
            IComponentCollection readings = ServerApplication.NewComponent<IUsageReadingCollection>(UserInfo);
            AverageMonthlyUsageService.GetReadings(this, startDate, endDate, ref readings).Assert();
            return readings;
        }

        public IComponentCollection GetReadings(int days)
        {
            IComponentCollection readings = ServerApplication.NewComponent<IUsageReadingCollection>(UserInfo);
            AverageMonthlyUsageService.GetReadings(this, days, ref readings).Assert();
            return readings;
        }

        /// <summary>The usage since the reading before (0 for the first).</summary>
        public double GetUsage(IComponent currentReading)
        {
            var previous = GetPreviousRead(currentReading);
            return previous == null ? 0 : GetReadingValue(currentReading) - GetReadingValue(previous);
        }

        /// <summary>The days since the reading before (0 for the first).</summary>
        public int GetUsageDays(IComponent currentReading)
        {
            var previous = GetPreviousRead(currentReading);
            return previous == null ? 0 : (int)(GetReadingDate(currentReading).Date - GetReadingDate(previous).Date).TotalDays;
        }

        public double GetReadingValue(IComponent currentReading)
        {
            var reading = currentReading as IUsageReading;
            return reading == null ? 0 : reading.Reading;
        }

        public DateTime GetReadingDate(IComponent currentReading)
        {
            var reading = currentReading as IUsageReading;
            return reading == null ? NullDefault.DateTimeDefault : reading.ReadingDateTime;
        }

        public IComponent GetNextRead(IComponent currentReading) { return Neighbour(currentReading, 1); }

        public IComponent GetPreviousRead(IComponent currentReading) { return Neighbour(currentReading, -1); }

        private IComponent Neighbour(IComponent reading, int step)
        {
            var readings = AvgMonthlyUsageAttributes.Readings;
            if (readings == null) return null;
            for (int i = 0; i < readings.Count; i++)
            {
                if (ReferenceEquals(readings[i], reading))
                {
                    int j = i + step;
                    return j >= 0 && j < readings.Count ? readings[j] : null;
                }
            }
            return null;
        }

        public AvgMonthlyUsageExceptions CheckForAvgMonthlyUsageException()
        {
            return AverageMonthlyUsageService.CheckForException(this);
        }
    }

    [Serializable]
    public class WaterPumpCollection : ComponentCollection, IComponentCollection
    {
        private readonly WaterPump.Data _data = new WaterPump.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(WaterPump).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { return new WaterPump().GetSchema(out oTable); }
    }
}
