namespace Welririx.AssetManagement
{
    /// <summary>The interface of the agency-defined (configured) detail asset (it declares the members its callers use).</summary>
    public interface IAgencyDefinedAsset : IBaseAsset
    {
        object GetDefaultAsset();
    }
}
