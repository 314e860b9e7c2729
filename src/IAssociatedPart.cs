using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component AssociatedPart.</summary>
    public interface IAssociatedPartBase : IComponent
    {
    }

    /// <summary>The interface of AssociatedPart.</summary>
    public interface IAssociatedPart : IAssociatedPartBase
    {
    }

    /// <summary>The filter of the collection the asset master reaches as a child.</summary>
    public interface IAssociatedPartCollectionBase : IComponentCollection
    {
        int Asset { get; set; }
    }

    public interface IAssociatedPartCollection : IAssociatedPartCollectionBase
    {
    }
}
