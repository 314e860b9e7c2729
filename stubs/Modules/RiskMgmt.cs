// Stand-in for the risk management module (Welririx.AssetManagement.Risk.Mgmt): the interfaces of the collections
// a failure names as children (called members only).
namespace Welririx.AssetManagement.Risk.Mgmt
{
    using Welririx.Core.Business;

    public interface IAssetRiskCollectionBase : IComponentCollection
    {
        int HighestFailureDefinition { get; set; }
    }

    public interface IAssetRiskCollection : IAssetRiskCollectionBase
    {
    }

    public interface ICoFMultiplierCollectionBase : IComponentCollection
    {
        int FailureDefinition { get; set; }
    }

    public interface ICoFMultiplierCollection : ICoFMultiplierCollectionBase
    {
    }

    public interface IPoFMultiplierCollectionBase : IComponentCollection
    {
        int FailureDefinition { get; set; }
    }

    public interface IPoFMultiplierCollection : IPoFMultiplierCollectionBase
    {
    }
}
