using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component NameplateInformation.</summary>
    public interface INameplateInformationBase : IComponent
    {
    }

    /// <summary>The interface of NameplateInformation.</summary>
    public interface INameplateInformation : INameplateInformationBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface INameplateInformationCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface INameplateInformationCollection : INameplateInformationCollectionBase
    {
    }
}
