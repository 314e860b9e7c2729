// Stand-in for the property module (Welririx.Property): addresses (table ADDRESS, key 1 the null record) and
// parcels, as the asset components use them.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Property
{
    public interface IAddress : IComponent
    {
        int AddressKey { get; set; }
        double GPSXCoordinate { get; }
        double GPSYCoordinate { get; }
        double GPSZCoordinate { get; }
    }

    public interface IParcelBase : IComponent
    {
        int ParcelKey { get; set; }
    }

    public interface IParcel : IParcelBase
    {
    }

    /// <summary>An address: a row of ADDRESS (key, street number and name).</summary>
    [Serializable]
    public class Address : Component, IAddress
    {
        [Serializable]
        public class Data : ComponentData<Data>
        {
            public int ADDRKEY;
            public string ADDRNUM;
            public string STNAME;
            public string ADDBY;
            public DateTime ADDDTTM;
            public string MODBY;
            public DateTime MODDTTM;
            public override int GetColumnIndex(string name) { return 0; }
        }

        private static SchemaTable _schema;
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            if (_schema == null)
                _schema = Welririx.Modules.ModuleSchema.Build("ADDRESS", "Property", "Address", typeof(Address).FullName,
                    "ADDRKEY:AddressKey:I", "ADDRNUM:StreetNumber:V", "STNAME:StreetName:V",
                    "ADDBY:AddedBy:V", "ADDDTTM:AddedDateTime:T", "MODBY:ModifiedBy:V", "MODDTTM:ModifiedDateTime:T");
            oTable = _schema;
            return Result.Success;
        }

        public int AddressKey { get { return _data.ADDRKEY; } set { SetDataValue("ADDRKEY", value); NotifyParent(); } }
        public string StreetNumber { get { Auto("ADDRNUM"); return _data.ADDRNUM; } set { SetDataValue("ADDRNUM", value); } }
        public string StreetName { get { Auto("STNAME"); return _data.STNAME; } set { SetDataValue("STNAME", value); } }

        private void Auto(string column) { if (CanAutoLoad(column)) LoadByKey(); }

        /// <summary>The stand-in's addresses carry no GPS position (part C's address stand-in is the one that stays).</summary>
        public double GPSXCoordinate { get { return 0; } }
        public double GPSYCoordinate { get { return 0; } }
        public double GPSZCoordinate { get { return 0; } }
    }
}
