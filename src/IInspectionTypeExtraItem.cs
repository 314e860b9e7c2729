using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the generated component InspectionTypeExtraItemBase (an inspection type's extra item template).</summary>
    public interface IInspectionTypeExtraItemBase : IComponent
    {
    }

    /// <summary>The interface of InspectionTypeExtraItem.</summary>
    public interface IInspectionTypeExtraItem : IInspectionTypeExtraItemBase
    {
    }

    /// <summary>The interface of the generated collection of InspectionTypeExtraItem.</summary>
    public interface IInspectionTypeExtraItemCollectionBase : IComponentCollection
    {
    }

    /// <summary>The interface of InspectionTypeExtraItemCollection.</summary>
    public interface IInspectionTypeExtraItemCollection : IInspectionTypeExtraItemCollectionBase
    {
    }
}
