// Stand-in for the roadway asset module (Welririx.AssetManagement.Roadway): the features laid along a roadway
// (attributes RWATTR, elements RWELM, lanes RWLN, markings RWMRK: the roadway's key, the feature type, a value and
// the stretch in feet) and their type lookups (RWATTRTYPE, RWELMTYPE, RWLNTYPE, RWMRKTYPE: key, code, description).
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Modules;

namespace Welririx.AssetManagement.Roadway
{
    /// <summary>A feature along a roadway.</summary>
    public interface IRoadwayFeature : IComponent
    {
        double FeetFromEntity { get; set; }
        double FeetToEntity { get; set; }
    }
    public interface IRWAttribute : IRoadwayFeature { }
    public interface IElement : IRoadwayFeature { }
    public interface ILane : IRoadwayFeature { }
    public interface IMarking : IRoadwayFeature { }
    public interface IRWAttributeCollection : IComponentCollection { }
    public interface IElementCollection : IComponentCollection { }
    public interface ILaneCollection : IComponentCollection { }
    public interface IMarkingCollection : IComponentCollection { }
    public interface IAttributeTypeCollection : IComponentCollection { }
    public interface IElementTypeCollection : IComponentCollection { }
    public interface ILaneTypeCollection : IComponentCollection { }
    public interface IMarkingTypeCollection : IComponentCollection { }
    public interface IAttributeType : IComponent { int AttributeTypeKey { get; set; } }
    public interface IElementType : IComponent { int ElementKey { get; set; } }
    public interface ILaneType : IComponent { int LaneKey { get; set; } }
    public interface IMarkingType : IComponent { int MarkingKey { get; set; } }

    /// <summary>The type lookup of a feature: TYPEKEY (common ID KEYID), CODE, DESCRIPT.</summary>
    [Serializable]
    public abstract class RoadwayFeatureType : ModuleRecord<RoadwayFeatureType.Data>
    {
        [Serializable]
        public class Data : ComponentData<Data>
        {
            public int TYPEKEY;
            public string CODE;
            public string DESCRIPT;
        }
        private readonly string _table, _keyId;
        protected RoadwayFeatureType(string table, string keyId) { _table = table; _keyId = keyId; }
        protected override SchemaTable Build()
        {
            return ModuleSchema.Build(_table, "AssetManagement.Roadway", GetType().Name, GetType().FullName, "TYPEKEY:" + _keyId + ":I", "CODE:Code:V", "DESCRIPT:Description:V");
        }
        public int TypeKey { get { return D.TYPEKEY; } set { SetDataValue("TYPEKEY", value); } }
        public string Code { get { return Get<string>("CODE"); } set { SetDataValue("CODE", value); } }
        public string Description { get { return Get<string>("DESCRIPT"); } set { SetDataValue("DESCRIPT", value); } }
    }

    [Serializable] public class AttributeType : RoadwayFeatureType, IAttributeType { public AttributeType() : base("RWATTRTYPE", "AttributeTypeKey") { } public int AttributeTypeKey { get { return TypeKey; } set { TypeKey = value; } } }
    [Serializable] public class ElementType : RoadwayFeatureType, IElementType { public ElementType() : base("RWELMTYPE", "ElementKey") { } public int ElementKey { get { return TypeKey; } set { TypeKey = value; } } }
    [Serializable] public class LaneType : RoadwayFeatureType, ILaneType { public LaneType() : base("RWLNTYPE", "LaneKey") { } public int LaneKey { get { return TypeKey; } set { TypeKey = value; } } }
    [Serializable] public class MarkingType : RoadwayFeatureType, IMarkingType { public MarkingType() : base("RWMRKTYPE", "MarkingKey") { } public int MarkingKey { get { return TypeKey; } set { TypeKey = value; } } }
    [Serializable] public class AttributeTypeCollection : ModuleRecords<AttributeType>, IAttributeTypeCollection { }
    [Serializable] public class ElementTypeCollection : ModuleRecords<ElementType>, IElementTypeCollection { }
    [Serializable] public class LaneTypeCollection : ModuleRecords<LaneType>, ILaneTypeCollection { }
    [Serializable] public class MarkingTypeCollection : ModuleRecords<MarkingType>, IMarkingTypeCollection { }

    /// <summary>
    /// A feature on a roadway (COMPKEY): its type (TYPEKEY, common ID DEFID, a key of the type lookup TYPEMONIKER),
    /// its value as text, number or date, and the stretch it covers in feet.
    /// </summary>
    [Serializable]
    public abstract class RoadwayFeature : ModuleRecord<RoadwayFeature.Data>, IRoadwayFeature
    {
        [Serializable]
        public class Data : ComponentData<Data>
        {
            public int FEATKEY;
            public int COMPKEY;
            public int TYPEKEY;
            public string CHARVAL;
            public double FLOATVAL;
            public DateTime DATEVAL;
            public double FEETFROM;
            public double FEETTO;
        }
        private readonly string _table, _defId, _typeMoniker;
        protected RoadwayFeature(string table, string defId, string typeMoniker) { _table = table; _defId = defId; _typeMoniker = typeMoniker; }
        protected override SchemaTable Build()
        {
            var t = ModuleSchema.Build(_table, "AssetManagement.Roadway", GetType().Name, GetType().FullName, "FEATKEY:FeatureKey:I", "COMPKEY:Roadway:I",
                "TYPEKEY:" + _defId + ":I", "CHARVAL:CharacterFieldValue:V", "FLOATVAL:FloatFieldValue:F", "DATEVAL:DateFieldValue:T",
                "FEETFROM:FeetFromEntity:F", "FEETTO:FeetToEntity:F");
            t.Columns["TYPEKEY"].FKeyAsCommonID = _typeMoniker;
            t.Columns["TYPEKEY"].FKeyColName = "TYPEKEY";
            return t;
        }
        public int FeatureKey { get { return D.FEATKEY; } set { SetDataValue("FEATKEY", value); } }
        public int Roadway { get { return Get<int>("COMPKEY"); } set { SetDataValue("COMPKEY", value); } }
        public int FeatureTypeKey { get { return Get<int>("TYPEKEY"); } set { SetDataValue("TYPEKEY", value); } }
        public string CharacterFieldValue { get { return Get<string>("CHARVAL"); } set { SetDataValue("CHARVAL", value); } }
        public double FloatFieldValue { get { return Get<double>("FLOATVAL"); } set { SetDataValue("FLOATVAL", value); } }
        public DateTime DateFieldValue { get { return Get<DateTime>("DATEVAL"); } set { SetDataValue("DATEVAL", value); } }
        public double FeetFromEntity { get { return Get<double>("FEETFROM"); } set { SetDataValue("FEETFROM", value); } }
        public double FeetToEntity { get { return Get<double>("FEETTO"); } set { SetDataValue("FEETTO", value); } }
    }

    [Serializable] public class RWAttribute : RoadwayFeature, IRWAttribute { public RWAttribute() : base("RWATTR", "AttributeDefinition", "AssetManagement.Roadway.AttributeType") { } }
    [Serializable] public class Element : RoadwayFeature, IElement { public Element() : base("RWELM", "ElementDefinition", "AssetManagement.Roadway.ElementType") { } }
    [Serializable] public class Lane : RoadwayFeature, ILane { public Lane() : base("RWLN", "LaneDefinition", "AssetManagement.Roadway.LaneType") { } }
    [Serializable] public class Marking : RoadwayFeature, IMarking { public Marking() : base("RWMRK", "MarkingDefinition", "AssetManagement.Roadway.MarkingType") { } }
    [Serializable] public class RWAttributeCollection : ModuleRecords<RWAttribute>, IRWAttributeCollection { }
    [Serializable] public class ElementCollection : ModuleRecords<Element>, IElementCollection { }
    [Serializable] public class LaneCollection : ModuleRecords<Lane>, ILaneCollection { }
    [Serializable] public class MarkingCollection : ModuleRecords<Marking>, IMarkingCollection { }
}
