namespace Welririx.AssetManagement
{
    /// <summary>
    /// Where an inspection (and its costs, types and schedules) comes from: the column holds one character
    /// (SRC, INSPSOURCE, INSPECTIONSRC). The empty column is NullValue; the generated files' other spellings of
    /// the empty value were pointed at it, and a service inspection's "Normal" at S.
    /// </summary>
    public enum AssetInspectionSource
    {
        /// <summary>No source: the column is empty (a blank, as a code's null record).</summary>
        NullValue = ' ',
        /// <summary>A service inspection of one asset.</summary>
        S = 'S',
        /// <summary>A cost distributed from a group inspection.</summary>
        Group = 'G'
    }
}
