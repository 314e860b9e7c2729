// Stand-in for the resources module (Welririx.Resources): employees, contacts and manufacturers, as the asset components use them.
using Welririx.Core.Business;

namespace Welririx.Resources
{
    public interface IEmployeeBase : IComponent
    {
        string EmployeeID { get; set; }
    }

    public interface IEmployee : IEmployeeBase
    {
    }

}

namespace Welririx.Resources
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    public interface IContactBase : IComponent
    {
        int ContactKey { get; set; }
        string Name { get; set; }
        string Phone { get; set; }
    }

    public interface IContact : IContactBase
    {
    }

    /// <summary>A contact person or company (table CNTCT).</summary>
    [Serializable]
    public class Contact : Component, IContact
    {
        public class Data : ComponentData<Data>
        {
            public int CNTCTKEY;
            public string NAME;
            public string PHONE;
            public override int GetColumnIndex(string name) { return 0; }
        }

        private static readonly SchemaTable TheSchema = Welririx.Modules.ModuleSchema.Build("CNTCT", "Resources", "Contact", "Welririx.Resources.Contact", "CNTCTKEY:ContactKey:I", "NAME:Name:V", "PHONE:Phone:V");
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int ContactKey { get { return _data.CNTCTKEY; } set { SetDataValue("CNTCTKEY", value); IsLoaded = false; NotifyParent(); } }
        public string Name { get { if (CanAutoLoad("NAME")) LoadByKey(); return _data.NAME; } set { SetDataValue("NAME", value); } }
        public string Phone { get { if (CanAutoLoad("PHONE")) LoadByKey(); return _data.PHONE; } set { SetDataValue("PHONE", value); } }
    }
}

namespace Welririx.Resources
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    public interface IManufacturerBase : IComponent
    {
        int ManufacturerKey { get; set; }
        string Name { get; set; }
    }

    public interface IManufacturer : IManufacturerBase
    {
    }

    /// <summary>A manufacturer (table MFG).</summary>
    [Serializable]
    public class Manufacturer : Component, IManufacturer
    {
        public class Data : ComponentData<Data>
        {
            public int MFGKEY;
            public string NAME;
            public override int GetColumnIndex(string name) { return 0; }
        }

        private static readonly SchemaTable TheSchema = Welririx.Modules.ModuleSchema.Build("MFG", "Resources", "Manufacturer", "Welririx.Resources.Manufacturer", "MFGKEY:ManufacturerKey:I", "NAME:Name:V");
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int ManufacturerKey { get { return _data.MFGKEY; } set { SetDataValue("MFGKEY", value); IsLoaded = false; NotifyParent(); } }
        public string Name { get { if (CanAutoLoad("NAME")) LoadByKey(); return _data.NAME; } set { SetDataValue("NAME", value); } }
    }
}
