using Welririx.Core.Business;

namespace Welririx.AssetManagement
{
    /// <summary>The interface of the code component ScheduleGroup.</summary>
    public interface IScheduleGroupBase : IComponentCode
    {
    }

    /// <summary>The interface of ScheduleGroup.</summary>
    public interface IScheduleGroup : IScheduleGroupBase
    {
    }

    /// <summary>The interface of the collection of ScheduleGroup codes.</summary>
    public interface IScheduleGroupCollectionBase : IComponentCodeCollection
    {
    }

    /// <summary>The interface of the collection of ScheduleGroup codes.</summary>
    public interface IScheduleGroupCollection : IScheduleGroupCollectionBase
    {
    }
}
