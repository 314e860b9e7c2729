// Stand-in for the property module (Welririx.Property): addresses and parcels, as the asset components use them.
using Welririx.Core.Business;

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
}

namespace Welririx.Property
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    public interface IPropertyInformationBase : IComponent
    {
        int PropertyKey { get; set; }
        string PropertyID { get; set; }
    }

    public interface IPropertyInformation : IPropertyInformationBase
    {
    }

    /// <summary>A property (parcel record) of the property module (table PROP).</summary>
    [Serializable]
    public class PropertyInformation : Component, IPropertyInformation
    {
        public class Data : ComponentData<Data>
        {
            public int PROPKEY;
            public string PROPID;
        }

        private static readonly SchemaTable TheSchema = Welririx.Modules.ModuleSchema.Build("PROP", "Property", "PropertyInformation", "Welririx.Property.PropertyInformation", "PROPKEY:PropertyKey:I", "PROPID:PropertyID:V");
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int PropertyKey { get { return _data.PROPKEY; } set { SetDataValue("PROPKEY", value); IsLoaded = false; NotifyParent(); } }
        public string PropertyID { get { if (CanAutoLoad("PROPID")) LoadByKey(); return _data.PROPID; } set { SetDataValue("PROPID", value); } }
    }
}

namespace Welririx.Property
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>An address of the property module (table ADDRESS).</summary>
    [Serializable]
    public class Address : Component, IAddress
    {
        public class Data : ComponentData<Data>
        {
            public int ADDRKEY;
            public string ADDRESS;
            public double GPSX;
            public double GPSY;
            public double GPSZ;
        }

        private static readonly SchemaTable TheSchema = Welririx.Modules.ModuleSchema.Build("ADDRESS", "Property", "Address", "Welririx.Property.Address", "ADDRKEY:AddressKey:I", "ADDRESS:Address:V", "GPSX:GPSXCoordinate:F", "GPSY:GPSYCoordinate:F", "GPSZ:GPSZCoordinate:F");
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int AddressKey { get { return _data.ADDRKEY; } set { SetDataValue("ADDRKEY", value); IsLoaded = false; NotifyParent(); } }
        public string Text { get { if (CanAutoLoad("ADDRESS")) LoadByKey(); return _data.ADDRESS; } set { SetDataValue("ADDRESS", value); } }
        public double GPSXCoordinate { get { if (CanAutoLoad("GPSX")) LoadByKey(); return _data.GPSX; } set { SetDataValue("GPSX", value); } }
        public double GPSYCoordinate { get { if (CanAutoLoad("GPSY")) LoadByKey(); return _data.GPSY; } set { SetDataValue("GPSY", value); } }
        public double GPSZCoordinate { get { if (CanAutoLoad("GPSZ")) LoadByKey(); return _data.GPSZ; } set { SetDataValue("GPSZ", value); } }
    }
}

namespace Welririx.Property
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    /// <summary>A parcel of the property module (table PARCEL): its key and ID.</summary>
    [Serializable]
    public class Parcel : Component, IParcel
    {
        public class Data : ComponentData<Data>
        {
            public int PRCLKEY;
            public string PRCLID;
        }

        private static readonly SchemaTable TheSchema = Welririx.Modules.ModuleSchema.Build("PARCEL", "Property", "Parcel", "Welririx.Property.Parcel", "PRCLKEY:ParcelKey:I", "PRCLID:ParcelID:V");
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int ParcelKey { get { return _data.PRCLKEY; } set { SetDataValue("PRCLKEY", value); IsLoaded = false; NotifyParent(); } }
        public string ParcelID { get { if (CanAutoLoad("PRCLID")) LoadByKey(); return _data.PRCLID; } set { SetDataValue("PRCLID", value); } }
    }
}
