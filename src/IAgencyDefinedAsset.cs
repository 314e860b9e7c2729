namespace Welririx.AssetManagement
{
    /// <summary>The interface of the agency-defined (configured) detail asset (part C declares the members its files use).</summary>
    public interface IAgencyDefinedAsset : IBaseAsset
    {
        object GetDefaultAsset();
    }
}
