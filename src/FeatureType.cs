namespace Welririx.AssetManagement
{
    /// <summary>The kind of roadway feature a segment definition criterion names (column ATTRTYPE, one letter); NA is none.</summary>
    public enum FeatureType
    {
        NA = ' ',
        Asset = 'S',
        Attribute = 'A',
        Element = 'E',
        Lane = 'L',
        Marking = 'M'
    }
}
