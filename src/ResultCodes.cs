namespace Welririx.AssetManagement
{
    /// <summary>The result codes of the asset segment (an exception while adding, updating, deleting or projecting an index).</summary>
    public enum ResultCodes : long
    {
        AddFailed = 7016001,
        UpdateFailed = 7016002,
        DeleteFailed = 7016003,
        PredictIndexValueFailed = 7016004
    }
}
