using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IFuelUsageCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IFuelUsageCollection : IFuelUsageCollectionBase
    {
    }

    /// <summary>The interface of the generated component FuelUsage (ASSETFUEL).</summary>
    public interface IFuelUsageBase : IComponent
    {
        IAsset Asset { get; set; }
        string BudgetNumber { get; set; }
        string Comments { get; set; }
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        Welririx.Resources.IEmployee FilledBy { get; set; }
        System.DateTime FilledDateTime { get; set; }
        IAssetFuelFillLocation FilledLocation { get; set; }
        int FuelKey { get; set; }
        IAssetFuelType FuelType { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        double TotalUsage { get; set; }
        string UnitOfMeasure { get; set; }
        decimal UnitPrice { get; set; }
        double Units { get; set; }
    }

    /// <summary>The interface of FuelUsage: fuel put into an asset, its cost posted to the budget journal.</summary>
    public interface IFuelUsage : IFuelUsageBase
    {
    }
}
