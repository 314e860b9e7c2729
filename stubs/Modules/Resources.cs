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

    /// <summary>A job class code (EMPJOBCLASSTYPE), as an inspection type's labour template names it (part G writes JobClass).</summary>
    public interface IJobClass : IComponentCode
    {
    }
}
