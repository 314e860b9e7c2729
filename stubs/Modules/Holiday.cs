// Stand-in for the resources module's holidays (Welririx.Resources Holiday, HolidayCollection): the agency's
// holidays, table HOLIDAY (stubs/Modules/Modules.sql). Also the small schema helper the part-I record stand-ins use.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Modules
{
    /// <summary>A SchemaTable from "COLUMN:CommonID:Type" entries; the first column is the key.</summary>
    internal static class RecordSchema
    {
        public static SchemaTable Build(string name, string family, string commonId, params string[] columns)
        {
            var t = new SchemaTable { Name = name, Owner = family, ProductFamily = family, CommonID = commonId };
            foreach (var c in columns)
            {
                var p = c.Split(':');
                var column = new SchemaColumn { Name = p[0], CommonID = p[1], DataType = p[2], ParentObject = t };
                if (p.Length > 3) { column.FKeyAsCommonID = p[3]; column.FKeyColName = p[4]; }
                t.Columns.Add(p[0], column);
            }
            t.PrimaryKeyColl.Add(columns[0].Split(':')[0]);
            return t;
        }
    }
}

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
