// Stand-in for the product module Welririx.Billing: the account group an asset group may name (declared only).
using Welririx.Core.Business;

namespace Welririx.Billing
{
    /// <summary>A billing account group, a code.</summary>
    public interface IAccountGroup : IComponentCode
    {
    }
}
