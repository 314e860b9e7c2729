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
        Welririx.Resources.IBudgetNumber DestinationBudgetKey { get; set; }
        int FuelKey { get; set; }
        Welririx.Resources.IBudgetNumber SourceBudgetKey { get; set; }
        decimal UnitPrice { get; set; }
        double Units { get; set; }
    }

    /// <summary>The interface of FuelUsage: fuel put into an asset, its cost posted to the budget journal.</summary>
    public interface IFuelUsage : IFuelUsageBase
    {
    }
}
