namespace Welririx.AssetManagement
{
    /// <summary>
    /// Where an inspection (or an inspection type's resource template) comes from; stored as one character
    /// (INSPECTIONSRC). None is the empty value (the column is null).
    /// </summary>
    public enum AssetInspectionSource
    {
        None = 0,
        S = 'S',
        Group = 'G',
    }
}
