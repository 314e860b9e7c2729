namespace Welririx.AssetManagement
{
    /// <summary>What an equipment asset's total usage reading came from (EquipmentAsset.TotalUsageSource holds its key).</summary>
    public enum TotalUsageSourceType
    {
        WorkOrder,
        Inspection,
        GroupProject,
        ServiceRequest
    }
}
