namespace Welririx.AssetManagement
{
    /// <summary>The kind of feature a failure is logged against (column ATTRTYPE, one letter); ' ' is none.</summary>
    public enum LinearFeatureType
    {
        None = ' ',
        Point = 'P',
        Line = 'L',
        Area = 'A'
    }
}
