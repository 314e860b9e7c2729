// Stand-in for the product module Welririx.Inventory: the interfaces of its collection of stock areas that an asset
// type names as a child (called members only).
namespace Welririx.Inventory
{
    using Welririx.Core.Business;

    public interface IStockAreaCollectionBase : IComponentCollection
    {
        int AssetType { get; set; }
        int Asset { get; set; }
    }

    public interface IStockAreaCollection : IStockAreaCollectionBase
    {
    }
}

namespace Welririx.Inventory
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    public interface IPartCatalogBase : IComponent
    {
        int PartKey { get; set; }
        string PartID { get; set; }
        string Description { get; set; }
    }

    public interface IPartCatalog : IPartCatalogBase
    {
    }

    /// <summary>A part of the inventory's part catalog (table PRTCAT).</summary>
    [Serializable]
    public class PartCatalog : Component, IPartCatalog
    {
        public class Data : ComponentData<Data>
        {
            public int PRTKEY;
            public string PRTID;
            public string DESCRIPT;
        }

        private static readonly SchemaTable TheSchema = Welririx.Modules.ModuleSchema.Build("PRTCAT", "Inventory", "PartCatalog", "Welririx.Inventory.PartCatalog", "PRTKEY:PartKey:I", "PRTID:PartID:V", "DESCRIPT:Description:V");
        private readonly Data _data = new Data();
        public override IComponentData UnderlyingDataStore { get { return _data; } }
        protected override Result GetTheSchemaTable(out SchemaTable oTable) { oTable = TheSchema; return Result.Success; }

        public int PartKey { get { return _data.PRTKEY; } set { SetDataValue("PRTKEY", value); IsLoaded = false; NotifyParent(); } }
        public string PartID { get { if (CanAutoLoad("PRTID")) LoadByKey(); return _data.PRTID; } set { SetDataValue("PRTID", value); } }
        public string Description { get { if (CanAutoLoad("DESCRIPT")) LoadByKey(); return _data.DESCRIPT; } set { SetDataValue("DESCRIPT", value); } }
    }
}
