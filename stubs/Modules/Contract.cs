// Stand-in for the contract module (Welririx.Contract): the service contract, its line items and rates, as an
// inspection's contractor cost names them (declared types only).
using Welririx.Core.Business;

namespace Welririx.Contract
{
    public interface IServiceContractBase : IComponent
    {
        int ContractKey { get; set; }
    }

    public interface IServiceContract : IServiceContractBase
    {
    }

    public interface IServiceContractLineItemBase : IComponent
    {
        int ContractLineItemKey { get; set; }
    }

    public interface IServiceContractLineItem : IServiceContractLineItemBase
    {
    }

    public interface IServiceContractRateBase : IComponent
    {
        int RateKey { get; set; }
    }

    public interface IServiceContractRate : IServiceContractRateBase
    {
    }
}
