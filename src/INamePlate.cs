using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the code component NamePlate.</summary>
    public interface INamePlateBase : IComponentCode
    {
    }

    /// <summary>The interface of NamePlate.</summary>
    public interface INamePlate : INamePlateBase
    {
    }
}
