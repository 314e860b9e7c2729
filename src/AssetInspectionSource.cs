namespace Welririx.AssetManagement
{
    /// <summary>The source of an inspection (one character; blank is none). Part I declares the members its files use.</summary>
    public enum AssetInspectionSource
    {
        /// <summary>No source stored (the column is blank).</summary>
        None = ' ',
        /// <summary>Service ("Service" in a batch task's condition).</summary>
        S = 'S'
    }
}
