using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component Failure.</summary>
    public interface IFailureBase : IComponent
    {
        int FailureDefinitionKey { get; set; }
    }

    /// <summary>The interface of Failure.</summary>
    public interface IFailure : IFailureBase
    {
    }

    /// <summary>The interface of the collection of Failure.</summary>
    public interface IFailureCollectionBase : IComponentCollection
    {
    }

    public interface IFailureCollection : IFailureCollectionBase
    {
    }
}
