// Stand-in for the resources module's holidays (Welririx.Resources Holiday, HolidayCollection): the agency's
// holidays, table HOLIDAY (stubs/Modules/Modules.sql).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
    using Welririx.Modules;

    public interface IHolidayBase : IComponent
    {
        DateTime HolidayDate { get; set; }
        string Description { get; set; }
    }

    public interface IHoliday : IHolidayBase
    {
    }

    public interface IHolidayCollection : IComponentCollection
    {
    }

    /// <summary>A holiday of the agency.</summary>
    [Serializable]
    public class Holiday : Component, IHoliday
    {
        public class Data : ComponentData<Data>
        {
            public int HOLIDAYKEY;
            public DateTime HOLIDAYDATE;
            public string DESCRIPTION = "";
        }

        internal static readonly SchemaTable TheSchema = RecordSchema.Build("HOLIDAY", "Resources", "Holiday",
            "HOLIDAYKEY:HolidayKey:I", "HOLIDAYDATE:HolidayDate:T", "DESCRIPTION:Description:V");

        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int HolidayKey { get { return _data.HOLIDAYKEY; } set { SetDataValue("HOLIDAYKEY", value); } }
        public DateTime HolidayDate { get { return _data.HOLIDAYDATE; } set { SetDataValue("HOLIDAYDATE", value.Date); } }
        public string Description { get { return _data.DESCRIPTION; } set { SetDataValue("DESCRIPTION", value); } }
    }

    [Serializable]
    public class HolidayCollection : ComponentCollection, IHolidayCollection
    {
        private readonly Holiday.Data _data = new Holiday.Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override string ChildMoniker { get { return typeof(Holiday).FullName; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = Holiday.TheSchema; return Result.Success; }
    }
}
