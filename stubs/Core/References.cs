// Stand-in for the vendor framework (Welririx.Core.Business): a component that may refuse a change of one of its references.
using System;

namespace Welririx.Core.Business
{
    /// <summary>Asked before a generic key reassignment changes a reference of the component.</summary>
    public interface IReferenceChangeable
    {
        bool CanChange(Type type, string columnName, int oldFK, int newFK);
    }
}
