// Stand-in for the asset module Welririx.AssetManagement.Street: the culvert detail (type 113, table CULVERT:
// the asset's key, its length and the unit the length is in), as the segment definition reads an asset's length.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Modules;

namespace Welririx.AssetManagement.Street
{
    [Serializable]
    public class Culvert : ModuleRecord<Culvert.Data>, ICulvert
    {
        [Serializable]
        public class Data : ComponentData<Data>
        {
            public int COMPKEY;
            public double LENGTH;
            public string LENGTHUOM;
        }
        protected override SchemaTable Build()
        {
            return ModuleSchema.Build("CULVERT", "AssetManagement.Street", "Culvert", GetType().FullName, "COMPKEY:AssetKey:I", "LENGTH:Length:F", "LENGTHUOM:LengthUOM:V");
        }
        public int AssetKey { get { return D.COMPKEY; } set { SetDataValue("COMPKEY", value); } }
        public double Length { get { return Get<double>("LENGTH"); } set { SetDataValue("LENGTH", value); } }
        public string LengthUOM { get { return Get<string>("LENGTHUOM"); } set { SetDataValue("LENGTHUOM", value); } }
    }
}
