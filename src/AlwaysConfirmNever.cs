namespace Welririx.AssetManagement
{
    /// <summary>Whether a performance indicator out of range creates a work order (column CREATEWO).</summary>
    public enum AlwaysConfirmNever
    {
        Never = 0,
        Always = 1,
        Confirm = 2
    }
}
