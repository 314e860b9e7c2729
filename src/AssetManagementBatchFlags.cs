using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The asset management module's own batch flags of a component.</summary>
    public static class AssetManagementBatchFlags
    {
        /// <summary>Skip the property checks an import would make.</summary>
        public const ComponentBatchFlags NoPropertyValidationForImport = (ComponentBatchFlags)0x100;
    }
}
