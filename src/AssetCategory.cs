namespace Welririx.AssetManagement
{
    /// <summary>The category of an asset type by its number; None (0) is no type.</summary>
    public enum AssetCategory
    {
        None = 0
    }
}
