// Stand-in for the resources module (Welririx.Resources): employees and manufacturers, as the asset components use them.
using Welririx.Core.Business;

namespace Welririx.Resources
{
    public interface IEmployeeBase : IComponent
    {
        string EmployeeID { get; set; }
    }

    public interface IEmployee : IEmployeeBase
    {
    }

    public interface IManufacturerBase : IComponent
    {
        int ManufacturerKey { get; set; }
    }

    public interface IManufacturer : IManufacturerBase
    {
    }
}

namespace Welririx.Resources
{
    /// <summary>A budget number (part G writes the stand-in; part F calls its key).</summary>
    public interface IBudgetNumberBase : IComponent
    {
        int BudgetNumberKey { get; set; }
    }

    public interface IBudgetNumber : IBudgetNumberBase
    {
    }
}
