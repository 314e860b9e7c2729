namespace Welririx.AssetManagement
{
    /// <summary>The kind of roadway attribute a unit maintenance schedule refers to (RWATTRTYPE; 0, the null default, is unknown).</summary>
    public enum RoadwayAttributeType
    {
        Unknown = 0,
        Element = 1,
        Lane = 2,
        Marking = 3
    }
}
