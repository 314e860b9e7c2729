namespace Welririx.AssetManagement
{
    /// <summary>Whether a performance indicator out of range creates a work order (column CREATEWO).</summary>
    public enum AlwaysConfirmNever
    {
        Always = 1
    }
}
