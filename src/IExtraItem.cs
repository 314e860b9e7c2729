using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component ExtraItemBase (the code lookup of extra items).</summary>
    public interface IExtraItemBase : IComponentCode
    {
        IAssetUnitOfMeasure UsageUnit { get; set; }
    }

    /// <summary>The interface of ExtraItem.</summary>
    public interface IExtraItem : IExtraItemBase
    {
    }

    /// <summary>The interface of the generated collection of ExtraItem.</summary>
    public interface IExtraItemCollectionBase : IComponentCodeCollection
    {
    }

    /// <summary>The interface of ExtraItemCollection.</summary>
    public interface IExtraItemCollection : IExtraItemCollectionBase
    {
    }
}
